using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// Dict_Copy_Re_Cost_Rule数据映射类
	/// </summary>
	public class DictCopyReCostRuleDao {
		public DictCopyReCostRuleDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_COPY_RE_COST_RULE = "DictCopyReCostRule";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictCopyReCostRule GenerateModel(SQLiteQuery query) {
			DbModel.DictCopyReCostRule model = new DbModel.DictCopyReCostRule();

			model.CRRId = query.GetInteger("CRRId");
			model.ReCount = query.GetInteger("ReCount");
			model.ReCostType = query.GetInteger("ReCostType");
			model.ReCostNum = query.GetInteger("ReCostNum");

			return model;
		}

		/// <summary>
		/// 根据条件查询
		/// </summary>
		/// <param name="conditions">WHERE条件</param>
		/// <param name="Orders">ORDER BY排序，不需要排序传null</param>
		public static IList<DbModel.DictCopyReCostRule> GetList(string conditions, string Orders) {
			// conditions and Orders enter the key as raw text, so "ReCount=1" and "ReCount = 1"
			// are cached as separate entries.
			string cacheKey = CACHE_DICT_COPY_RE_COST_RULE;
			if (!string.IsNullOrEmpty(conditions)) {
				cacheKey += "_" + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				cacheKey += "_" + Orders;
			}

			if (CacheManager.IsExist(cacheKey)) {
				return (IList<DbModel.DictCopyReCostRule>)CacheManager.Get(cacheKey);
			}

			// conditions and Orders go in after WHERE and ORDER BY as written, so they must be
			// SQLite fragments without those keywords.
			string sql = "SELECT CRRId,ReCount,ReCostType,ReCostNum FROM Dict_Copy_Re_Cost_Rule";
			if (!string.IsNullOrEmpty(conditions)) {
				sql = sql + " WHERE " + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				sql = sql + " ORDER BY " + Orders;
			}

			SQLiteQuery query = SqliteGate.GetDao().Query(sql);

			IList<DbModel.DictCopyReCostRule> list = new List<DbModel.DictCopyReCostRule>();
			while(query.Step()) {
				DbModel.DictCopyReCostRule model = GenerateModel(query);
				list.Add(model);
			}
			query.Release();
			query = null;

			// When no rows match, an empty list is cached and returned, never null.
			CacheManager.Set(cacheKey, list);
			return list;
		}
	}
}
