using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// Dict_Goods_Prop数据映射类
	/// </summary>
	public class DictGoodsPropDao {
		public DictGoodsPropDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_GOODS_PROP = "DictGoodsProp";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictGoodsProp GenerateModel(SQLiteQuery query) {
			DbModel.DictGoodsProp model = new DbModel.DictGoodsProp();

			model.GPId = query.GetInteger("GPId");
			model.GoodsId = query.GetInteger("GoodsId");
			model.ClassId = query.GetInteger("ClassId");
			model.ObjId = query.GetInteger("ObjId");
			model.PropId = query.GetInteger("PropId");
			// ValNum and LevelProp are narrowed to float; ValType is kept as the stored text.
			model.ValNum = (float)query.GetDouble("ValNum");
			model.LevelProp = (float)query.GetDouble("LevelProp");
			model.ValType = query.GetString("ValType");

			return model;
		}

		/// <summary>
		/// 根据条件查询
		/// </summary>
		/// <param name="conditions">WHERE条件</param>
		/// <param name="Orders">ORDER BY排序，不需要排序传null</param>
		public static IList<DbModel.DictGoodsProp> GetList(string conditions, string Orders) {
			// The key is the tag plus each non-empty argument, joined by "_".
			string cacheKey = CACHE_DICT_GOODS_PROP;
			if (!string.IsNullOrEmpty(conditions)) {
				cacheKey += "_" + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				cacheKey += "_" + Orders;
			}

			if (CacheManager.IsExist(cacheKey)) {
				return (IList<DbModel.DictGoodsProp>)CacheManager.Get(cacheKey);
			}

			// conditions and Orders must be SQLite fragments without the WHERE and ORDER BY
			// keywords.
			string sql = "SELECT GPId,GoodsId,ClassId,ObjId,PropId,ValNum,LevelProp,ValType FROM Dict_Goods_Prop";
			if (!string.IsNullOrEmpty(conditions)) {
				sql = sql + " WHERE " + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				sql = sql + " ORDER BY " + Orders;
			}

			SQLiteQuery query = SqliteGate.GetDao().Query(sql);

			IList<DbModel.DictGoodsProp> list = new List<DbModel.DictGoodsProp>();
			while(query.Step()) {
				DbModel.DictGoodsProp model = GenerateModel(query);
				list.Add(model);
			}
			query.Release();
			query = null;

			// The same list object is both cached and returned; an empty result is cached too.
			CacheManager.Set(cacheKey, list);
			return list;
		}
	}
}
