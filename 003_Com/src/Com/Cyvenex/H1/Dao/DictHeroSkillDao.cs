using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// Dict_Hero_Skill数据映射类
	/// </summary>
	public class DictHeroSkillDao {
		public DictHeroSkillDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_HERO_SKILL = "DictHeroSkill";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictHeroSkill GenerateModel(SQLiteQuery query) {
			// Reads the current row after Step has returned true. Every name read here must also
			// be in both SELECT lists below, or the lookup by name has no column to find.
			DbModel.DictHeroSkill model = new DbModel.DictHeroSkill();

			model.HSId = query.GetInteger("HSId");
			model.SCId = query.GetInteger("SCId");
			model.HeroId = query.GetInteger("HeroId");
			model.SkillName = query.GetString("SkillName");
			model.SkillDesc = query.GetString("SkillDesc");
			model.SkillSeq = query.GetInteger("SkillSeq");
			// These durations and amounts are narrowed from double to float, unlike triggerRate,
			// plusFactor, percentFactor, lForce, durationTurn, cd and probability further down,
			// which keep double precision.
			model.AnimationTime = (float)query.GetDouble("AnimationTime");
			model.ReleaseTime = (float)query.GetDouble("ReleaseTime");
			model.CDTime = (float)query.GetDouble("CDTime");
			model.BeforeCDTime = (float)query.GetDouble("BeforeCDTime");
			model.AfterCDTime = (float)query.GetDouble("AfterCDTime");
			model.StartCDTime = (float)query.GetDouble("StartCDTime");
			model.SelectTargetRange = (float)query.GetDouble("SelectTargetRange");
			model.HeroAnimation = query.GetString("HeroAnimation");
			model.LessThanHeroLevel = query.GetInteger("LessThanHeroLevel");
			model.DefaultFightExp = query.GetInteger("DefaultFightExp");
			model.GrowUpFightExp = query.GetInteger("GrowUpFightExp");
			model.ReleaseWeight = query.GetInteger("ReleaseWeight");
			model.PauseStartTime = (float)query.GetDouble("PauseStartTime");
			model.PauseEndTime = (float)query.GetDouble("PauseEndTime");
			model.HQId = query.GetInteger("HQId");
			// Flag columns are stored as integers: 0 becomes false and any other value, for
			// example 2, becomes true.
			model.ReplaceNormalAttack = query.GetInteger("ReplaceNormalAttack") != 0;
			model.CanBeSilence = query.GetInteger("CanBeSilence") != 0;
			model.ResourceName = query.GetString("ResourceName");
			model.SkillAudio = query.GetString("SkillAudio");
			model.SkillImage = query.GetString("SkillImage");
			model.Calculatetype = query.GetInteger("Calculatetype");
			model.Descid = query.GetInteger("Descid");
			model.Damageformula = query.GetString("Damageformula");
			model.Critcompensate = (float)query.GetDouble("Critcompensate");
			model.Passivedamageadd = (float)query.GetDouble("Passivedamageadd");
			model.Mana = (float)query.GetDouble("Mana");
			model.Manaspeed = (float)query.GetDouble("Manaspeed");
			model.Skill_type = query.GetInteger("Skill_type");
			model.Waitend = query.GetInteger("Waitend") != 0;
			model.Flag = query.GetInteger("Flag") != 0;
			model.Remark = query.GetString("Remark");
			model.Memo = query.GetString("Memo");
			model.type = query.GetString("type");
			model.maxLevel = query.GetInteger("maxLevel");
			model.spCost = query.GetInteger("spCost");
			model.triggerRate = query.GetDouble("triggerRate");
			model.plusFactor = query.GetDouble("plusFactor");
			model.percentFactor = query.GetDouble("percentFactor");
			model.valueTypeFlag = query.GetInteger("valueTypeFlag");
			model.lForce = query.GetDouble("lForce");
			model.durationTurn = query.GetDouble("durationTurn");
			model.cd = query.GetDouble("cd");
			model.enable = query.GetInteger("enable") != 0;
			model.isSelfOnly = query.GetInteger("isSelfOnly") != 0;
			model.probability = query.GetDouble("probability");
			model.chooseParam = query.GetString("chooseParam");
			model.buttonLabel = query.GetString("buttonLabel");

			return model;
		}

		/// <summary>
		/// 根据主键获取数据
		/// </summary>
		public static DbModel.DictHeroSkill GetModel(int HSId) {
			// One cache entry per HSId; for example, 7 gives "DictHeroSkill_7".
			string cacheKey = CACHE_DICT_HERO_SKILL + "_" + HSId;
			if (CacheManager.IsExist(cacheKey)) {
				return (DbModel.DictHeroSkill)CacheManager.Get(cacheKey);
			}

			DbModel.DictHeroSkill model = null;
			// Keep this column list in step with the one in GetList and with GenerateModel, since
			// all three must name the same columns.
			SQLiteQuery query = SqliteGate.GetDao().Query("SELECT HSId,SCId,HeroId,SkillName,SkillDesc,SkillSeq,AnimationTime,ReleaseTime,CDTime,BeforeCDTime,AfterCDTime,StartCDTime,SelectTargetRange,HeroAnimation,LessThanHeroLevel,DefaultFightExp,GrowUpFightExp,ReleaseWeight,PauseStartTime,PauseEndTime,HQId,ReplaceNormalAttack,CanBeSilence,ResourceName,SkillAudio,SkillImage,Calculatetype,Descid,Damageformula,Critcompensate,Passivedamageadd,Mana,Manaspeed,Skill_type,Waitend,Flag,Remark,Memo,type,maxLevel,spCost,triggerRate,plusFactor,percentFactor,valueTypeFlag,lForce,durationTurn,cd,enable,isSelfOnly,probability,chooseParam,buttonLabel FROM Dict_Hero_Skill WHERE HSId=@HSId");
			query.Bind("@HSId", HSId);
			// At most one row is read, because HSId is the key being matched.
			if (query.Step()) {
				model = GenerateModel(query);
			}
			query.Release();
			query = null;

			// When there is no such skill, null is what goes into the cache under this key.
			CacheManager.Set(cacheKey, model);
			return model;
		}

		/// <summary>
		/// 根据条件查询
		/// </summary>
		/// <param name="conditions">WHERE条件</param>
		/// <param name="Orders">ORDER BY排序，不需要排序传null</param>
		public static IList<DbModel.DictHeroSkill> GetList(string conditions, string Orders) {
			// The key is the literal clause text, so differently spaced but equivalent conditions
			// are cached and queried separately.
			string cacheKey = CACHE_DICT_HERO_SKILL;
			if (!string.IsNullOrEmpty(conditions)) {
				cacheKey += "_" + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				cacheKey += "_" + Orders;
			}

			if (CacheManager.IsExist(cacheKey)) {
				return (IList<DbModel.DictHeroSkill>)CacheManager.Get(cacheKey);
			}

			string sql = "SELECT HSId,SCId,HeroId,SkillName,SkillDesc,SkillSeq,AnimationTime,ReleaseTime,CDTime,BeforeCDTime,AfterCDTime,StartCDTime,SelectTargetRange,HeroAnimation,LessThanHeroLevel,DefaultFightExp,GrowUpFightExp,ReleaseWeight,PauseStartTime,PauseEndTime,HQId,ReplaceNormalAttack,CanBeSilence,ResourceName,SkillAudio,SkillImage,Calculatetype,Descid,Damageformula,Critcompensate,Passivedamageadd,Mana,Manaspeed,Skill_type,Waitend,Flag,Remark,Memo,type,maxLevel,spCost,triggerRate,plusFactor,percentFactor,valueTypeFlag,lForce,durationTurn,cd,enable,isSelfOnly,probability,chooseParam,buttonLabel FROM Dict_Hero_Skill";
			if (!string.IsNullOrEmpty(conditions)) {
				sql = sql + " WHERE " + conditions;
			}

			// Appended after the WHERE clause, since SQL needs WHERE before ORDER BY.
			if (!string.IsNullOrEmpty(Orders)) {
				sql = sql + " ORDER BY " + Orders;
			}

			SQLiteQuery query = SqliteGate.GetDao().Query(sql);

			// Zero rows gives an empty list, which is cached just like a filled one.
			IList<DbModel.DictHeroSkill> list = new List<DbModel.DictHeroSkill>();
			while(query.Step()) {
				DbModel.DictHeroSkill model = GenerateModel(query);
				list.Add(model);
			}
			// Each model holds copied values, so the statement can be released once the loop ends.
			query.Release();
			query = null;

			CacheManager.Set(cacheKey, list);
			return list;
		}
	}
}
