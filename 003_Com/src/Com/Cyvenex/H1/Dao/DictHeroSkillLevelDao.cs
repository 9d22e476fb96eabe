using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// Dict_Hero_Skill_Level数据映射类
	/// </summary>
	public class DictHeroSkillLevelDao {
		public DictHeroSkillLevelDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_HERO_SKILL_LEVEL = "DictHeroSkillLevel";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictHeroSkillLevel GenerateModel(SQLiteQuery query) {
			// Reads the current row after a successful Step. EffectValue and GrowValue are
			// narrowed to float, and CostGold and sp stay integers.
			DbModel.DictHeroSkillLevel model = new DbModel.DictHeroSkillLevel();

			model.HSLId = query.GetInteger("HSLId");
			model.HSId = query.GetInteger("HSId");
			model.Level = query.GetInteger("Level");
			model.LevelDesc = query.GetString("LevelDesc");
			model.MustHitLevel = query.GetInteger("MustHitLevel");
			model.CostGold = query.GetInteger("CostGold");
			model.sp = query.GetInteger("sp");
			model.EffectValue = (float)query.GetDouble("EffectValue");
			model.GrowValue = (float)query.GetDouble("GrowValue");

			return model;
		}

		/// <summary>
		/// 根据条件查询
		/// </summary>
		/// <param name="conditions">WHERE条件</param>
		/// <param name="Orders">ORDER BY排序，不需要排序传null</param>
		public static IList<DbModel.DictHeroSkillLevel> GetList(string conditions, string Orders) {
			// The key comes from the literal clause text. For example, "HSId=5" and "Level" give
			// "DictHeroSkillLevel_HSId=5_Level".
			string cacheKey = CACHE_DICT_HERO_SKILL_LEVEL;
			if (!string.IsNullOrEmpty(conditions)) {
				cacheKey += "_" + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				cacheKey += "_" + Orders;
			}

			if (CacheManager.IsExist(cacheKey)) {
				return (IList<DbModel.DictHeroSkillLevel>)CacheManager.Get(cacheKey);
			}

			// These columns must match what GenerateModel reads by name.
			string sql = "SELECT HSLId,HSId,Level,LevelDesc,MustHitLevel,CostGold,sp,EffectValue,GrowValue FROM Dict_Hero_Skill_Level";
			if (!string.IsNullOrEmpty(conditions)) {
				sql = sql + " WHERE " + conditions;
			}

			// ORDER BY follows WHERE, since SQL requires that order.
			if (!string.IsNullOrEmpty(Orders)) {
				sql = sql + " ORDER BY " + Orders;
			}

			SQLiteQuery query = SqliteGate.GetDao().Query(sql);

			// Empty results come back as an empty list and are cached as such.
			IList<DbModel.DictHeroSkillLevel> list = new List<DbModel.DictHeroSkillLevel>();
			while(query.Step()) {
				DbModel.DictHeroSkillLevel model = GenerateModel(query);
				list.Add(model);
			}
			query.Release();
			query = null;

			CacheManager.Set(cacheKey, list);
			return list;
		}
	}
}
