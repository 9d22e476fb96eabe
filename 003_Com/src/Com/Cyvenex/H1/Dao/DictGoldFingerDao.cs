using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// Dict_Gold_Finger数据映射类
	/// </summary>
	public class DictGoldFingerDao {
		public DictGoldFingerDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_GOLD_FINGER = "DictGoldFinger";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictGoldFinger GenerateModel(SQLiteQuery query) {
			DbModel.DictGoldFinger model = new DbModel.DictGoldFinger();

			model.GFId = query.GetInteger("GFId");
			model.UseNum = query.GetInteger("UseNum");
			model.CostRuby = query.GetInteger("CostRuby");
			// Odds is narrowed to float. For example, a stored 0.1 becomes about 0.10000000149.
			model.Odds = (float)query.GetDouble("Odds");

			return model;
		}

		/// <summary>
		/// 根据条件查询
		/// </summary>
		/// <param name="conditions">WHERE条件</param>
		/// <param name="Orders">ORDER BY排序，不需要排序传null</param>
		public static IList<DbModel.DictGoldFinger> GetList(string conditions, string Orders) {
			// For example (null, "GFId") gives "DictGoldFinger_GFId", because an empty conditions
			// adds no segment.
			string cacheKey = CACHE_DICT_GOLD_FINGER;
			if (!string.IsNullOrEmpty(conditions)) {
				cacheKey += "_" + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				cacheKey += "_" + Orders;
			}

			if (CacheManager.IsExist(cacheKey)) {
				return (IList<DbModel.DictGoldFinger>)CacheManager.Get(cacheKey);
			}

			string sql = "SELECT GFId,UseNum,CostRuby,Odds FROM Dict_Gold_Finger";
			if (!string.IsNullOrEmpty(conditions)) {
				sql = sql + " WHERE " + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				sql = sql + " ORDER BY " + Orders;
			}

			// The SQL text is built from the same two arguments as the key, so each distinct pair
			// gets its own cache entry.
			SQLiteQuery query = SqliteGate.GetDao().Query(sql);

			IList<DbModel.DictGoldFinger> list = new List<DbModel.DictGoldFinger>();
			while(query.Step()) {
				DbModel.DictGoldFinger model = GenerateModel(query);
				list.Add(model);
			}
			query.Release();
			query = null;

			// A query with no rows still caches an empty list.
			CacheManager.Set(cacheKey, list);
			return list;
		}
	}
}
