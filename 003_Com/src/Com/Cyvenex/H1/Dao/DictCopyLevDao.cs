using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// Dict_Copy_Lev数据映射类
	/// </summary>
	public class DictCopyLevDao {
		public DictCopyLevDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_COPY_LEV = "DictCopyLev";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictCopyLev GenerateModel(SQLiteQuery query) {
			DbModel.DictCopyLev model = new DbModel.DictCopyLev();

			// These column names must stay in step with the SELECT list in GetList.
			model.CLId = query.GetInteger("CLId");
			model.CId = query.GetInteger("CId");
			model.BattleTime = query.GetInteger("BattleTime");
			model.OrderId = query.GetInteger("OrderId");
			model.Background = query.GetString("Background");

			return model;
		}

		/// <summary>
		/// 根据条件查询
		/// </summary>
		/// <param name="conditions">WHERE条件</param>
		/// <param name="Orders">ORDER BY排序，不需要排序传null</param>
		public static IList<DbModel.DictCopyLev> GetList(string conditions, string Orders) {
			// For example, conditions "CId=3" and Orders "OrderId" give the key
			// "DictCopyLev_CId=3_OrderId".
			string cacheKey = CACHE_DICT_COPY_LEV;
			if (!string.IsNullOrEmpty(conditions)) {
				cacheKey += "_" + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				cacheKey += "_" + Orders;
			}

			if (CacheManager.IsExist(cacheKey)) {
				return (IList<DbModel.DictCopyLev>)CacheManager.Get(cacheKey);
			}

			string sql = "SELECT CLId,CId,BattleTime,OrderId,Background FROM Dict_Copy_Lev";
			if (!string.IsNullOrEmpty(conditions)) {
				// conditions is inserted as raw SQL text.
				sql = sql + " WHERE " + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				// With no Orders, the row order is unspecified.
				sql = sql + " ORDER BY " + Orders;
			}

			SQLiteQuery query = SqliteGate.GetDao().Query(sql);

			IList<DbModel.DictCopyLev> list = new List<DbModel.DictCopyLev>();
			while(query.Step()) {
				DbModel.DictCopyLev model = GenerateModel(query);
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
