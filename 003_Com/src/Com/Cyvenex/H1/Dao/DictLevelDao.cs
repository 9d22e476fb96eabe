using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// Dict_Level数据映射类
	/// </summary>
	public class DictLevelDao {
		public DictLevelDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_LEVEL = "DictLevel";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictLevel GenerateModel(SQLiteQuery query) {
			DbModel.DictLevel model = new DbModel.DictLevel();

			model.LevelId = query.GetInteger("LevelId");
			model.LevelNum = query.GetInteger("LevelNum");
			model.LevelExp = query.GetInteger("LevelExp");
			model.NeedPlayerLevel = query.GetInteger("NeedPlayerLevel");

			return model;
		}

		/// <summary>
		/// 根据主键获取数据
		/// </summary>
		public static DbModel.DictLevel GetModel(int LevelId) {
			// The entry is keyed by id alone, e.g. LevelId 12 gives "DictLevel_12".
			string cacheKey = CACHE_DICT_LEVEL + "_" + LevelId;
			if (CacheManager.IsExist(cacheKey)) {
				return (DbModel.DictLevel)CacheManager.Get(cacheKey);
			}

			// This stays null when no row has this LevelId, and that null is what gets cached and
			// returned, so callers must check for null.
			DbModel.DictLevel model = null;
			SQLiteQuery query = SqliteGate.GetDao().Query("SELECT LevelId,LevelNum,LevelExp,NeedPlayerLevel FROM Dict_Level WHERE LevelId=@LevelId");
			// The id is bound as a parameter rather than written into the SQL text.
			query.Bind("@LevelId", LevelId);
			if (query.Step()) {
				model = GenerateModel(query);
			}
			// The query is released whether or not a row was found.
			query.Release();
			query = null;

			CacheManager.Set(cacheKey, model);
			return model;
		}

		/// <summary>
		/// 根据条件查询
		/// </summary>
		/// <param name="conditions">WHERE条件</param>
		/// <param name="Orders">ORDER BY排序，不需要排序传null</param>
		public static IList<DbModel.DictLevel> GetList(string conditions, string Orders) {
			// With no conditions and no order, the key is the bare "DictLevel" and the whole table
			// is read.
			string cacheKey = CACHE_DICT_LEVEL;
			if (!string.IsNullOrEmpty(conditions)) {
				cacheKey += "_" + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				cacheKey += "_" + Orders;
			}

			if (CacheManager.IsExist(cacheKey)) {
				return (IList<DbModel.DictLevel>)CacheManager.Get(cacheKey);
			}

			string sql = "SELECT LevelId,LevelNum,LevelExp,NeedPlayerLevel FROM Dict_Level";
			if (!string.IsNullOrEmpty(conditions)) {
				sql = sql + " WHERE " + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				sql = sql + " ORDER BY " + Orders;
			}

			SQLiteQuery query = SqliteGate.GetDao().Query(sql);

			IList<DbModel.DictLevel> list = new List<DbModel.DictLevel>();
			while(query.Step()) {
				DbModel.DictLevel model = GenerateModel(query);
				list.Add(model);
			}
			query.Release();
			query = null;

			CacheManager.Set(cacheKey, list);
			return list;
		}
	}
}
