using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// Dict_VIP_Level数据映射类
	/// </summary>
	public class DictVIPLevelDao {
		public DictVIPLevelDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_VIP_LEVEL = "DictVIPLevel";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictVIPLevel GenerateModel(SQLiteQuery query) {
			DbModel.DictVIPLevel model = new DbModel.DictVIPLevel();

			model.VLId = query.GetInteger("VLId");
			model.LevNum = query.GetInteger("LevNum");
			model.LevUpExp = query.GetInteger("LevUpExp");
			model.StaticName = query.GetString("StaticName");

			return model;
		}

		/// <summary>
		/// 根据主键获取数据
		/// </summary>
		public static DbModel.DictVIPLevel GetModel(int VLId) {
			// The key is per id. For example, VLId 3 gives "DictVIPLevel_3".
			string cacheKey = CACHE_DICT_VIP_LEVEL + "_" + VLId;
			if (CacheManager.IsExist(cacheKey)) {
				return (DbModel.DictVIPLevel)CacheManager.Get(cacheKey);
			}

			DbModel.DictVIPLevel model = null;
			SQLiteQuery query = SqliteGate.GetDao().Query("SELECT VLId,LevNum,LevUpExp,StaticName FROM Dict_VIP_Level WHERE VLId=@VLId");
			query.Bind("@VLId", VLId);
			// Only the first matching row is mapped.
			if (query.Step()) {
				model = GenerateModel(query);
			}
			query.Release();
			query = null;

			// When no row matches, null is cached and returned for that id.
			CacheManager.Set(cacheKey, model);
			return model;
		}

		/// <summary>
		/// 根据条件查询
		/// </summary>
		/// <param name="conditions">WHERE条件</param>
		/// <param name="Orders">ORDER BY排序，不需要排序传null</param>
		public static IList<DbModel.DictVIPLevel> GetList(string conditions, string Orders) {
			// The list keys use the same "DictVIPLevel" prefix as the per-id keys.
			string cacheKey = CACHE_DICT_VIP_LEVEL;
			if (!string.IsNullOrEmpty(conditions)) {
				cacheKey += "_" + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				cacheKey += "_" + Orders;
			}

			if (CacheManager.IsExist(cacheKey)) {
				return (IList<DbModel.DictVIPLevel>)CacheManager.Get(cacheKey);
			}

			string sql = "SELECT VLId,LevNum,LevUpExp,StaticName FROM Dict_VIP_Level";
			if (!string.IsNullOrEmpty(conditions)) {
				// The conditions text goes in verbatim and must be a complete SQL expression.
				sql = sql + " WHERE " + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				sql = sql + " ORDER BY " + Orders;
			}

			SQLiteQuery query = SqliteGate.GetDao().Query(sql);

			IList<DbModel.DictVIPLevel> list = new List<DbModel.DictVIPLevel>();
			while(query.Step()) {
				DbModel.DictVIPLevel model = GenerateModel(query);
				list.Add(model);
			}
			query.Release();
			query = null;

			// Even an empty list is stored under the key.
			CacheManager.Set(cacheKey, list);
			return list;
		}
	}
}
