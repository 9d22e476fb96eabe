using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// Dict_Copy_Drop数据映射类
	/// </summary>
	public class DictCopyDropDao {
		public DictCopyDropDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_COPY_DROP = "DictCopyDrop";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictCopyDrop GenerateModel(SQLiteQuery query) {
			DbModel.DictCopyDrop model = new DbModel.DictCopyDrop();

			model.CDId = query.GetInteger("CDId");
			model.Cid = query.GetInteger("Cid");
			model.CEId = query.GetInteger("CEId");
			model.GoodsId = query.GetInteger("GoodsId");
			// Rate is read as a whole number, with no fractional part.
			model.Rate = query.GetInteger("Rate");
			// IsShow stays an integer here rather than being turned into a bool.
			model.IsShow = query.GetInteger("IsShow");

			return model;
		}

		/// <summary>
		/// 根据条件查询
		/// </summary>
		/// <param name="conditions">WHERE条件</param>
		/// <param name="Orders">ORDER BY排序，不需要排序传null</param>
		public static IList<DbModel.DictCopyDrop> GetList(string conditions, string Orders) {
			// For example, conditions "Cid=7" and Orders "CDId" give the key
			// "DictCopyDrop_Cid=7_CDId".
			string cacheKey = CACHE_DICT_COPY_DROP;
			if (!string.IsNullOrEmpty(conditions)) {
				cacheKey += "_" + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				cacheKey += "_" + Orders;
			}

			if (CacheManager.IsExist(cacheKey)) {
				return (IList<DbModel.DictCopyDrop>)CacheManager.Get(cacheKey);
			}

			string sql = "SELECT CDId,Cid,CEId,GoodsId,Rate,IsShow FROM Dict_Copy_Drop";
			if (!string.IsNullOrEmpty(conditions)) {
				// conditions is inserted as raw SQL text.
				sql = sql + " WHERE " + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				// Null and empty Orders both leave the rows unsorted.
				sql = sql + " ORDER BY " + Orders;
			}

			SQLiteQuery query = SqliteGate.GetDao().Query(sql);

			IList<DbModel.DictCopyDrop> list = new List<DbModel.DictCopyDrop>();
			while(query.Step()) {
				DbModel.DictCopyDrop model = GenerateModel(query);
				list.Add(model);
			}
			query.Release();
			query = null;

			// An empty list is cached like any other result.
			CacheManager.Set(cacheKey, list);
			return list;
		}
	}
}
