using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// Dict_Hero_Skill_Buff数据映射类
	/// </summary>
	public class DictHeroSkillBuffDao {
		public DictHeroSkillBuffDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_HERO_SKILL_BUFF = "DictHeroSkillBuff";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictHeroSkillBuff GenerateModel(SQLiteQuery query) {
			// Reads the current row after a successful Step. The three times are narrowed from
			// double to float, and MaxTickNum and the ids stay integers.
			DbModel.DictHeroSkillBuff model = new DbModel.DictHeroSkillBuff();

			model.HSBId = query.GetInteger("HSBId");
			model.HSId = query.GetInteger("HSId");
			model.BCId = query.GetInteger("BCId");
			model.BALId = query.GetInteger("BALId");
			model.DefaultBuffTime = (float)query.GetDouble("DefaultBuffTime");
			model.GrowUpBuffTime = (float)query.GetDouble("GrowUpBuffTime");
			model.TickTime = (float)query.GetDouble("TickTime");
			model.MaxTickNum = query.GetInteger("MaxTickNum");
			model.HSRId = query.GetInteger("HSRId");
			model.STId = query.GetInteger("STId");
			model.BuffAnimation = query.GetString("BuffAnimation");

			return model;
		}

		/// <summary>
		/// 根据主键获取数据
		/// </summary>
		public static DbModel.DictHeroSkillBuff GetModel(int HSBId) {
			// One entry per primary key; for example, HSBId 12 gives the key
			// "DictHeroSkillBuff_12".
			string cacheKey = CACHE_DICT_HERO_SKILL_BUFF + "_" + HSBId;
			if (CacheManager.IsExist(cacheKey)) {
				return (DbModel.DictHeroSkillBuff)CacheManager.Get(cacheKey);
			}

			DbModel.DictHeroSkillBuff model = null;
			// The id is bound as a parameter instead of being spliced into the SQL text like the
			// GetList clauses.
			SQLiteQuery query = SqliteGate.GetDao().Query("SELECT HSBId,HSId,BCId,BALId,DefaultBuffTime,GrowUpBuffTime,TickTime,MaxTickNum,HSRId,STId,BuffAnimation FROM Dict_Hero_Skill_Buff WHERE HSBId=@HSBId");
			query.Bind("@HSBId", HSBId);
			// Only the first row is read. With HSBId as the key there is at most one.
			if (query.Step()) {
				model = GenerateModel(query);
			}
			// The model holds copied field values and no reference to the query, so the statement
			// can be released before returning.
			query.Release();
			query = null;

			// When no row matches, null is what gets stored under this key.
			CacheManager.Set(cacheKey, model);
			return model;
		}

		/// <summary>
		/// 根据条件查询
		/// </summary>
		/// <param name="conditions">WHERE条件</param>
		/// <param name="Orders">ORDER BY排序，不需要排序传null</param>
		public static IList<DbModel.DictHeroSkillBuff> GetList(string conditions, string Orders) {
			// Empty strings count as absent (IsNullOrEmpty), so "" and null share the bare
			// "DictHeroSkillBuff" key.
			string cacheKey = CACHE_DICT_HERO_SKILL_BUFF;
			if (!string.IsNullOrEmpty(conditions)) {
				cacheKey += "_" + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				cacheKey += "_" + Orders;
			}

			if (CacheManager.IsExist(cacheKey)) {
				return (IList<DbModel.DictHeroSkillBuff>)CacheManager.Get(cacheKey);
			}

			string sql = "SELECT HSBId,HSId,BCId,BALId,DefaultBuffTime,GrowUpBuffTime,TickTime,MaxTickNum,HSRId,STId,BuffAnimation FROM Dict_Hero_Skill_Buff";
			if (!string.IsNullOrEmpty(conditions)) {
				sql = sql + " WHERE " + conditions;
			}

			// Appended after WHERE because SQL requires ORDER BY to follow the WHERE clause.
			if (!string.IsNullOrEmpty(Orders)) {
				sql = sql + " ORDER BY " + Orders;
			}

			SQLiteQuery query = SqliteGate.GetDao().Query(sql);

			// No matching rows yields an empty list, which is cached and returned like any other
			// result.
			IList<DbModel.DictHeroSkillBuff> list = new List<DbModel.DictHeroSkillBuff>();
			while(query.Step()) {
				DbModel.DictHeroSkillBuff model = GenerateModel(query);
				list.Add(model);
			}
			query.Release();
			query = null;

			CacheManager.Set(cacheKey, list);
			return list;
		}
	}
}
