using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// Dict_Goods_Desc数据映射类
	/// </summary>
	public class DictGoodsDescDao {
		public DictGoodsDescDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_GOODS_DESC = "DictGoodsDesc";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictGoodsDesc GenerateModel(SQLiteQuery query) {
			DbModel.DictGoodsDesc model = new DbModel.DictGoodsDesc();

			model.GDId = query.GetInteger("GDId");
			model.GoodsId = query.GetInteger("GoodsId");
			model.EQLId = query.GetInteger("EQLId");
			model.GoodsDesc = query.GetString("GoodsDesc");

			return model;
		}

		/// <summary>
		/// 根据条件查询
		/// </summary>
		/// <param name="conditions">WHERE条件</param>
		/// <param name="Orders">ORDER BY排序，不需要排序传null</param>
		public static IList<DbModel.DictGoodsDesc> GetList(string conditions, string Orders) {
			// For example ("GoodsId=2", "EQLId") gives "DictGoodsDesc_GoodsId=2_EQLId". Null and
			// "" add nothing.
			string cacheKey = CACHE_DICT_GOODS_DESC;
			if (!string.IsNullOrEmpty(conditions)) {
				cacheKey += "_" + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				cacheKey += "_" + Orders;
			}

			if (CacheManager.IsExist(cacheKey)) {
				return (IList<DbModel.DictGoodsDesc>)CacheManager.Get(cacheKey);
			}

			// conditions and Orders are pasted after WHERE and ORDER BY as written.
			string sql = "SELECT GDId,GoodsId,EQLId,GoodsDesc FROM Dict_Goods_Desc";
			if (!string.IsNullOrEmpty(conditions)) {
				sql = sql + " WHERE " + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				sql = sql + " ORDER BY " + Orders;
			}

			SQLiteQuery query = SqliteGate.GetDao().Query(sql);

			IList<DbModel.DictGoodsDesc> list = new List<DbModel.DictGoodsDesc>();
			// Step returns false once the rows run out, so the loop reads each row once.
			while(query.Step()) {
				DbModel.DictGoodsDesc model = GenerateModel(query);
				list.Add(model);
			}
			query.Release();
			query = null;

			// When no rows match, an empty list is cached and returned, not null.
			CacheManager.Set(cacheKey, list);
			return list;
		}
	}
}
