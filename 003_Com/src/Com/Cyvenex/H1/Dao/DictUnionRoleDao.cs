using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// Dict_Union_Role数据映射类
	/// </summary>
	public class DictUnionRoleDao {
		public DictUnionRoleDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_UNION_ROLE = "DictUnionRole";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictUnionRole GenerateModel(SQLiteQuery query) {
			DbModel.DictUnionRole model = new DbModel.DictUnionRole();

			// The names read here must match the SELECT list in GetList.
			model.URId = query.GetInteger("URId");
			model.RoleName = query.GetString("RoleName");
			model.StaticName = query.GetString("StaticName");

			return model;
		}

		/// <summary>
		/// 根据条件查询
		/// </summary>
		/// <param name="conditions">WHERE条件</param>
		/// <param name="Orders">ORDER BY排序，不需要排序传null</param>
		public static IList<DbModel.DictUnionRole> GetList(string conditions, string Orders) {
			// Null and empty inputs are skipped alike, so GetList(null, null) keys as
			// "DictUnionRole" and reads every role.
			string cacheKey = CACHE_DICT_UNION_ROLE;
			if (!string.IsNullOrEmpty(conditions)) {
				cacheKey += "_" + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				cacheKey += "_" + Orders;
			}

			if (CacheManager.IsExist(cacheKey)) {
				return (IList<DbModel.DictUnionRole>)CacheManager.Get(cacheKey);
			}

			string sql = "SELECT URId,RoleName,StaticName FROM Dict_Union_Role";
			if (!string.IsNullOrEmpty(conditions)) {
				sql = sql + " WHERE " + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				sql = sql + " ORDER BY " + Orders;
			}

			// conditions and Orders are placed into the SQL as written, so they must be valid
			// SQLite for Dict_Union_Role.
			SQLiteQuery query = SqliteGate.GetDao().Query(sql);

			IList<DbModel.DictUnionRole> list = new List<DbModel.DictUnionRole>();
			while(query.Step()) {
				DbModel.DictUnionRole model = GenerateModel(query);
				list.Add(model);
			}
			query.Release();
			query = null;

			CacheManager.Set(cacheKey, list);
			return list;
		}
	}
}
