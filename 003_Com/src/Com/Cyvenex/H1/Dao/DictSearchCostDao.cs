using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// Dict_Search_Cost数据映射类
	/// </summary>
	public class DictSearchCostDao {
		public DictSearchCostDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_SEARCH_COST = "DictSearchCost";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictSearchCost GenerateModel(SQLiteQuery query) {
			DbModel.DictSearchCost model = new DbModel.DictSearchCost();

			model.SCId = query.GetInteger("SCId");
			model.STimes = query.GetInteger("STimes");
			model.CostClassId = query.GetInteger("CostClassId");
			model.CostPropId = query.GetInteger("CostPropId");
			model.CostNum = query.GetInteger("CostNum");

			return model;
		}

		/// <summary>
		/// 根据条件查询
		/// </summary>
		/// <param name="conditions">WHERE条件</param>
		/// <param name="Orders">ORDER BY排序，不需要排序传null</param>
		public static IList<DbModel.DictSearchCost> GetList(string conditions, string Orders) {
			// The key appends each non-empty input. For example, conditions "STimes=2" with Orders
			// null gives "DictSearchCost_STimes=2".
			string cacheKey = CACHE_DICT_SEARCH_COST;
			if (!string.IsNullOrEmpty(conditions)) {
				cacheKey += "_" + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				cacheKey += "_" + Orders;
			}

			if (CacheManager.IsExist(cacheKey)) {
				return (IList<DbModel.DictSearchCost>)CacheManager.Get(cacheKey);
			}

			string sql = "SELECT SCId,STimes,CostClassId,CostPropId,CostNum FROM Dict_Search_Cost";
			if (!string.IsNullOrEmpty(conditions)) {
				sql = sql + " WHERE " + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				sql = sql + " ORDER BY " + Orders;
			}

			// The query is built and run only when the key above is not yet cached.
			SQLiteQuery query = SqliteGate.GetDao().Query(sql);

			IList<DbModel.DictSearchCost> list = new List<DbModel.DictSearchCost>();
			while(query.Step()) {
				DbModel.DictSearchCost model = GenerateModel(query);
				list.Add(model);
			}
			// Release comes after Step has returned false, once every row has been copied.
			query.Release();
			query = null;

			CacheManager.Set(cacheKey, list);
			return list;
		}
	}
}
