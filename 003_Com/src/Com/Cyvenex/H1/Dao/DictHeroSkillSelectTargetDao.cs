using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// Dict_Hero_Skill_Select_Target数据映射类
	/// </summary>
	public class DictHeroSkillSelectTargetDao {
		public DictHeroSkillSelectTargetDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_HERO_SKILL_SELECT_TARGET = "DictHeroSkillSelectTarget";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictHeroSkillSelectTarget GenerateModel(SQLiteQuery query) {
			// Reads the current row after Step has returned true. SelectNum is narrowed from
			// double to float, while IsMaster and needTarget become true for any nonzero value.
			DbModel.DictHeroSkillSelectTarget model = new DbModel.DictHeroSkillSelectTarget();

			model.HSSTId = query.GetInteger("HSSTId");
			model.HSRId = query.GetInteger("HSRId");
			model.STId = query.GetInteger("STId");
			model.SSTId = query.GetInteger("SSTId");
			model.SelectNum = (float)query.GetDouble("SelectNum");
			model.ValType = query.GetString("ValType");
			model.IsMaster = query.GetInteger("IsMaster") != 0;
			model.TargetNum = query.GetInteger("TargetNum");
			model.needTarget = query.GetInteger("needTarget") != 0;

			return model;
		}

		/// <summary>
		/// 根据主键获取数据
		/// </summary>
		public static DbModel.DictHeroSkillSelectTarget GetModel(int HSSTId) {
			// One entry per primary key; for example, HSSTId 21 gives
			// "DictHeroSkillSelectTarget_21".
			string cacheKey = CACHE_DICT_HERO_SKILL_SELECT_TARGET + "_" + HSSTId;
			if (CacheManager.IsExist(cacheKey)) {
				return (DbModel.DictHeroSkillSelectTarget)CacheManager.Get(cacheKey);
			}

			DbModel.DictHeroSkillSelectTarget model = null;
			// The id is a bound parameter, and at most one row is read below.
			SQLiteQuery query = SqliteGate.GetDao().Query("SELECT HSSTId,HSRId,STId,SSTId,SelectNum,ValType,IsMaster,TargetNum,needTarget FROM Dict_Hero_Skill_Select_Target WHERE HSSTId=@HSSTId");
			query.Bind("@HSSTId", HSSTId);
			if (query.Step()) {
				model = GenerateModel(query);
			}
			query.Release();
			query = null;

			// A missing row stores null under this key.
			CacheManager.Set(cacheKey, model);
			return model;
		}

		/// <summary>
		/// 根据条件查询
		/// </summary>
		/// <param name="conditions">WHERE条件</param>
		/// <param name="Orders">ORDER BY排序，不需要排序传null</param>
		public static IList<DbModel.DictHeroSkillSelectTarget> GetList(string conditions, string Orders) {
			// Empty strings are treated like null, so both produce the bare
			// "DictHeroSkillSelectTarget" key and an unfiltered query.
			string cacheKey = CACHE_DICT_HERO_SKILL_SELECT_TARGET;
			if (!string.IsNullOrEmpty(conditions)) {
				cacheKey += "_" + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				cacheKey += "_" + Orders;
			}

			if (CacheManager.IsExist(cacheKey)) {
				return (IList<DbModel.DictHeroSkillSelectTarget>)CacheManager.Get(cacheKey);
			}

			string sql = "SELECT HSSTId,HSRId,STId,SSTId,SelectNum,ValType,IsMaster,TargetNum,needTarget FROM Dict_Hero_Skill_Select_Target";
			if (!string.IsNullOrEmpty(conditions)) {
				sql = sql + " WHERE " + conditions;
			}

			// ORDER BY is appended after WHERE, since SQL rejects it before.
			if (!string.IsNullOrEmpty(Orders)) {
				sql = sql + " ORDER BY " + Orders;
			}

			SQLiteQuery query = SqliteGate.GetDao().Query(sql);

			// Zero rows yields an empty list, which is cached and returned.
			IList<DbModel.DictHeroSkillSelectTarget> list = new List<DbModel.DictHeroSkillSelectTarget>();
			while(query.Step()) {
				DbModel.DictHeroSkillSelectTarget model = GenerateModel(query);
				list.Add(model);
			}
			query.Release();
			query = null;

			CacheManager.Set(cacheKey, list);
			return list;
		}
	}
}
