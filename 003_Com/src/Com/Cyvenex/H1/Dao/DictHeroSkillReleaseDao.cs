using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// Dict_Hero_Skill_Release数据映射类
	/// </summary>
	public class DictHeroSkillReleaseDao {
		public DictHeroSkillReleaseDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_HERO_SKILL_RELEASE = "DictHeroSkillRelease";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictHeroSkillRelease GenerateModel(SQLiteQuery query) {
			// Reads the current row after a successful Step. IsBreak is true for any nonzero
			// value. languageID and fontRetentionTime are read as text, and multiCasting and
			// cellType as integers.
			DbModel.DictHeroSkillRelease model = new DbModel.DictHeroSkillRelease();

			model.HSRId = query.GetInteger("HSRId");
			model.HSId = query.GetInteger("HSId");
			model.ReleaseTime = (float)query.GetDouble("ReleaseTime");
			model.NeedSkillLevel = query.GetInteger("NeedSkillLevel");
			model.SelfSOId = query.GetInteger("SelfSOId");
			model.TargetSOId = query.GetInteger("TargetSOId");
			model.IsBreak = query.GetInteger("IsBreak") != 0;
			model.ProjectileARId = query.GetInteger("ProjectileARId");
			model.TerrainARId = query.GetInteger("TerrainARId");
			model.BeHitARId = query.GetInteger("BeHitARId");
			model.SBALId = query.GetInteger("SBALId");
			// BuffHitPercent and the distance and timing columns below are narrowed from double to
			// float, while BuffHitPercentCorrect stays an integer.
			model.BuffHitPercent = (float)query.GetDouble("BuffHitPercent");
			model.BuffHitPercentCorrect = query.GetInteger("BuffHitPercentCorrect");
			model.EffectDistance = (float)query.GetDouble("EffectDistance");
			model.EffectRange = (float)query.GetDouble("EffectRange");
			model.BoomRadius = (float)query.GetDouble("BoomRadius");
			model.BeHitAudio = query.GetString("BeHitAudio");
			model.AttackAudio = query.GetString("AttackAudio");
			model.cellType = query.GetInteger("cellType");
			model.languageID = query.GetString("languageID");
			model.fontRetentionTime = query.GetString("fontRetentionTime");
			model.actionTime = (float)query.GetDouble("actionTime");
			model.actionGap = (float)query.GetDouble("actionGap");
			model.multiCasting = query.GetInteger("multiCasting");

			return model;
		}

		/// <summary>
		/// 根据条件查询
		/// </summary>
		/// <param name="conditions">WHERE条件</param>
		/// <param name="Orders">ORDER BY排序，不需要排序传null</param>
		public static IList<DbModel.DictHeroSkillRelease> GetList(string conditions, string Orders) {
			// The cache key repeats the clause text exactly. For example, "HSId=3" and
			// "ReleaseTime" give "DictHeroSkillRelease_HSId=3_ReleaseTime".
			string cacheKey = CACHE_DICT_HERO_SKILL_RELEASE;
			if (!string.IsNullOrEmpty(conditions)) {
				cacheKey += "_" + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				cacheKey += "_" + Orders;
			}

			if (CacheManager.IsExist(cacheKey)) {
				return (IList<DbModel.DictHeroSkillRelease>)CacheManager.Get(cacheKey);
			}

			// This column list must name every column GenerateModel reads.
			string sql = "SELECT HSRId,HSId,ReleaseTime,NeedSkillLevel,SelfSOId,TargetSOId,IsBreak,ProjectileARId,TerrainARId,BeHitARId,SBALId,BuffHitPercent,BuffHitPercentCorrect,EffectDistance,EffectRange,BoomRadius,BeHitAudio,AttackAudio,cellType,languageID,fontRetentionTime,actionTime,actionGap,multiCasting FROM Dict_Hero_Skill_Release";
			if (!string.IsNullOrEmpty(conditions)) {
				sql = sql + " WHERE " + conditions;
			}

			// Added after WHERE, as SQL requires.
			if (!string.IsNullOrEmpty(Orders)) {
				sql = sql + " ORDER BY " + Orders;
			}

			SQLiteQuery query = SqliteGate.GetDao().Query(sql);

			// No matching rows still yields a list, an empty one, and it is cached.
			IList<DbModel.DictHeroSkillRelease> list = new List<DbModel.DictHeroSkillRelease>();
			while(query.Step()) {
				DbModel.DictHeroSkillRelease model = GenerateModel(query);
				list.Add(model);
			}
			// Models keep copied values, so the query can be released before the list is returned.
			query.Release();
			query = null;

			CacheManager.Set(cacheKey, list);
			return list;
		}
	}
}
