using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// Dict_Shop_Re_Cost_Rule数据映射类
	/// </summary>
	public class DictShopReCostRuleDao {
		public DictShopReCostRuleDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_SHOP_RE_COST_RULE = "DictShopReCostRule";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictShopReCostRule GenerateModel(SQLiteQuery query) {
			DbModel.DictShopReCostRule model = new DbModel.DictShopReCostRule();

			model.SRRId = query.GetInteger("SRRId");
			model.SId = query.GetInteger("SId");
			model.ReCount = query.GetInteger("ReCount");
			model.ReCoustNum = query.GetInteger("ReCoustNum");

			return model;
		}

		/// <summary>
		/// 根据条件查询
		/// </summary>
		/// <param name="conditions">WHERE条件</param>
		/// <param name="Orders">ORDER BY排序，不需要排序传null</param>
		public static IList<DbModel.DictShopReCostRule> GetList(string conditions, string Orders) {
			// Each non-empty input is appended in SQL order. For example, conditions "SId=1" and
			// Orders "ReCount" give "DictShopReCostRule_SId=1_ReCount".
			string cacheKey = CACHE_DICT_SHOP_RE_COST_RULE;
			if (!string.IsNullOrEmpty(conditions)) {
				cacheKey += "_" + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				cacheKey += "_" + Orders;
			}

			if (CacheManager.IsExist(cacheKey)) {
				return (IList<DbModel.DictShopReCostRule>)CacheManager.Get(cacheKey);
			}

			string sql = "SELECT SRRId,SId,ReCount,ReCoustNum FROM Dict_Shop_Re_Cost_Rule";
			if (!string.IsNullOrEmpty(conditions)) {
				sql = sql + " WHERE " + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				// ORDER BY follows WHERE, as SQLite requires.
				sql = sql + " ORDER BY " + Orders;
			}

			SQLiteQuery query = SqliteGate.GetDao().Query(sql);

			IList<DbModel.DictShopReCostRule> list = new List<DbModel.DictShopReCostRule>();
			while(query.Step()) {
				DbModel.DictShopReCostRule model = GenerateModel(query);
				list.Add(model);
			}
			query.Release();
			query = null;

			// The list is stored after the query is released, and an empty list is cached like any
			// other.
			CacheManager.Set(cacheKey, list);
			return list;
		}
	}
}
