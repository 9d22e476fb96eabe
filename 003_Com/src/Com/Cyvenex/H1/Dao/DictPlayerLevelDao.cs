using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// Dict_Player_Level数据映射类
	/// </summary>
	public class DictPlayerLevelDao {
		public DictPlayerLevelDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_PLAYER_LEVEL = "DictPlayerLevel";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictPlayerLevel GenerateModel(SQLiteQuery query) {
			DbModel.DictPlayerLevel model = new DbModel.DictPlayerLevel();

			model.PLId = query.GetInteger("PLId");
			model.LevNum = query.GetInteger("LevNum");
			model.HeroLevLimit = query.GetInteger("HeroLevLimit");
			model.LevUpExp = query.GetInteger("LevUpExp");
			model.Power = query.GetInteger("Power");
			model.GoldFingerNum = query.GetInteger("GoldFingerNum");
			model.AddPower = query.GetInteger("AddPower");

			return model;
		}

		/// <summary>
		/// 根据主键获取数据
		/// </summary>
		public static DbModel.DictPlayerLevel GetModel(int PLId) {
			// The entry is keyed by id, e.g. PLId 30 gives "DictPlayerLevel_30". A model loaded
			// here is a separate object from the same row inside any list cached by GetList.
			string cacheKey = CACHE_DICT_PLAYER_LEVEL + "_" + PLId;
			if (CacheManager.IsExist(cacheKey)) {
				return (DbModel.DictPlayerLevel)CacheManager.Get(cacheKey);
			}

			// This is null when no row has this PLId, and the null is cached and returned like a
			// found model.
			DbModel.DictPlayerLevel model = null;
			SQLiteQuery query = SqliteGate.GetDao().Query("SELECT PLId,LevNum,HeroLevLimit,LevUpExp,Power,GoldFingerNum,AddPower FROM Dict_Player_Level WHERE PLId=@PLId");
			query.Bind("@PLId", PLId);
			if (query.Step()) {
				model = GenerateModel(query);
			}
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
		public static IList<DbModel.DictPlayerLevel> GetList(string conditions, string Orders) {
			// Empty and null arguments are skipped alike, so GetList(null, null) keys as
			// "DictPlayerLevel" and reads every row.
			string cacheKey = CACHE_DICT_PLAYER_LEVEL;
			if (!string.IsNullOrEmpty(conditions)) {
				cacheKey += "_" + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				cacheKey += "_" + Orders;
			}

			if (CacheManager.IsExist(cacheKey)) {
				return (IList<DbModel.DictPlayerLevel>)CacheManager.Get(cacheKey);
			}

			string sql = "SELECT PLId,LevNum,HeroLevLimit,LevUpExp,Power,GoldFingerNum,AddPower FROM Dict_Player_Level";
			if (!string.IsNullOrEmpty(conditions)) {
				sql = sql + " WHERE " + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				// ORDER BY is appended after WHERE, matching SQLite clause order.
				sql = sql + " ORDER BY " + Orders;
			}

			SQLiteQuery query = SqliteGate.GetDao().Query(sql);

			IList<DbModel.DictPlayerLevel> list = new List<DbModel.DictPlayerLevel>();
			while(query.Step()) {
				DbModel.DictPlayerLevel model = GenerateModel(query);
				list.Add(model);
			}
			query.Release();
			query = null;

			CacheManager.Set(cacheKey, list);
			return list;
		}
	}
}
