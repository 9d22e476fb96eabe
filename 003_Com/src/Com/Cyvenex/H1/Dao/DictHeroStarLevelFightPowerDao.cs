using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// Dict_Hero_Star_Level_Fight_Power数据映射类
	/// </summary>
	public class DictHeroStarLevelFightPowerDao {
		public DictHeroStarLevelFightPowerDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_HERO_STAR_LEVEL_FIGHT_POWER = "DictHeroStarLevelFightPower";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictHeroStarLevelFightPower GenerateModel(SQLiteQuery query) {
			DbModel.DictHeroStarLevelFightPower model = new DbModel.DictHeroStarLevelFightPower();

			model.HSLFId = query.GetInteger("HSLFId");
			model.StarId = query.GetInteger("StarId");
			model.LevelId = query.GetInteger("LevelId");
			model.FightPower = query.GetInteger("FightPower");

			return model;
		}

		/// <summary>
		/// 根据条件查询
		/// </summary>
		/// <param name="conditions">WHERE条件</param>
		/// <param name="Orders">ORDER BY排序，不需要排序传null</param>
		public static IList<DbModel.DictHeroStarLevelFightPower> GetList(string conditions, string Orders) {
			// Every input that changes the SQL also goes into the key. For example, conditions
			// "StarId=3" with no order gives "DictHeroStarLevelFightPower_StarId=3".
			string cacheKey = CACHE_DICT_HERO_STAR_LEVEL_FIGHT_POWER;
			if (!string.IsNullOrEmpty(conditions)) {
				cacheKey += "_" + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				cacheKey += "_" + Orders;
			}

			if (CacheManager.IsExist(cacheKey)) {
				return (IList<DbModel.DictHeroStarLevelFightPower>)CacheManager.Get(cacheKey);
			}

			string sql = "SELECT HSLFId,StarId,LevelId,FightPower FROM Dict_Hero_Star_Level_Fight_Power";
			if (!string.IsNullOrEmpty(conditions)) {
				sql = sql + " WHERE " + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				sql = sql + " ORDER BY " + Orders;
			}

			// conditions and Orders are placed into the SQL text as they are, so they must already
			// be valid SQLite for this table's columns.
			SQLiteQuery query = SqliteGate.GetDao().Query(sql);

			IList<DbModel.DictHeroStarLevelFightPower> list = new List<DbModel.DictHeroStarLevelFightPower>();
			while(query.Step()) {
				DbModel.DictHeroStarLevelFightPower model = GenerateModel(query);
				list.Add(model);
			}
			query.Release();
			query = null;

			// An empty result list is stored like any other.
			CacheManager.Set(cacheKey, list);
			return list;
		}
	}
}
