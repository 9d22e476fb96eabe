using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// Dict_Union_Role_Manager数据映射类
	/// </summary>
	public class DictUnionRoleManagerDao {
		public DictUnionRoleManagerDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_UNION_ROLE_MANAGER = "DictUnionRoleManager";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictUnionRoleManager GenerateModel(SQLiteQuery query) {
			DbModel.DictUnionRoleManager model = new DbModel.DictUnionRoleManager();

			model.URMId = query.GetInteger("URMId");
			model.URId = query.GetInteger("URId");
			model.UMId = query.GetInteger("UMId");

			return model;
		}

		/// <summary>
		/// 根据条件查询
		/// </summary>
		/// <param name="conditions">WHERE条件</param>
		/// <param name="Orders">ORDER BY排序，不需要排序传null</param>
		public static IList<DbModel.DictUnionRoleManager> GetList(string conditions, string Orders) {
			// The key is the table tag plus each non-empty argument, so a null and an empty
			// argument share one entry. For example, conditions "URId=3" with no Orders gives
			// "DictUnionRoleManager_URId=3".
			string cacheKey = CACHE_DICT_UNION_ROLE_MANAGER;
			if (!string.IsNullOrEmpty(conditions)) {
				cacheKey += "_" + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				cacheKey += "_" + Orders;
			}

			// On a hit the database is not queried at all, so rows changed after the first load
			// are not seen under the same key.
			if (CacheManager.IsExist(cacheKey)) {
				return (IList<DbModel.DictUnionRoleManager>)CacheManager.Get(cacheKey);
			}

			string sql = "SELECT URMId,URId,UMId FROM Dict_Union_Role_Manager";
			if (!string.IsNullOrEmpty(conditions)) {
				// The conditions text goes in verbatim and must be a complete SQL expression.
				sql = sql + " WHERE " + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				sql = sql + " ORDER BY " + Orders;
			}

			SQLiteQuery query = SqliteGate.GetDao().Query(sql);

			IList<DbModel.DictUnionRoleManager> list = new List<DbModel.DictUnionRoleManager>();
			while(query.Step()) {
				DbModel.DictUnionRoleManager model = GenerateModel(query);
				list.Add(model);
			}
			query.Release();
			query = null;

			// An empty result is stored as well, so later calls with the same key also get an
			// empty list.
			CacheManager.Set(cacheKey, list);
			return list;
		}
	}
}
