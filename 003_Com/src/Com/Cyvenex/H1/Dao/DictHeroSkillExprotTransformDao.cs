using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// Dict_Hero_Skill_Exprot_Transform数据映射类
	/// </summary>
	public class DictHeroSkillExprotTransformDao {
		public DictHeroSkillExprotTransformDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_HERO_SKILL_EXPROT_TRANSFORM = "DictHeroSkillExprotTransform";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictHeroSkillExprotTransform GenerateModel(SQLiteQuery query) {
			// Reads the current row after Step has returned true. TransformPercent and
			// GrowUpPercent are narrowed from double to float.
			DbModel.DictHeroSkillExprotTransform model = new DbModel.DictHeroSkillExprotTransform();

			model.HSETId = query.GetInteger("HSETId");
			model.HSEId = query.GetInteger("HSEId");
			model.TransformPropId = query.GetInteger("TransformPropId");
			model.TransformPercent = (float)query.GetDouble("TransformPercent");
			model.GrowUpPercent = (float)query.GetDouble("GrowUpPercent");

			return model;
		}

		/// <summary>
		/// 根据条件查询
		/// </summary>
		/// <param name="conditions">WHERE条件</param>
		/// <param name="Orders">ORDER BY排序，不需要排序传null</param>
		public static IList<DbModel.DictHeroSkillExprotTransform> GetList(string conditions, string Orders) {
			// Each distinct text of conditions and Orders gets its own entry, and nothing in this
			// class clears it.
			string cacheKey = CACHE_DICT_HERO_SKILL_EXPROT_TRANSFORM;
			if (!string.IsNullOrEmpty(conditions)) {
				cacheKey += "_" + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				cacheKey += "_" + Orders;
			}

			if (CacheManager.IsExist(cacheKey)) {
				return (IList<DbModel.DictHeroSkillExprotTransform>)CacheManager.Get(cacheKey);
			}

			// The table name is spelled the same way as the class, so both must change together if
			// either does.
			string sql = "SELECT HSETId,HSEId,TransformPropId,TransformPercent,GrowUpPercent FROM Dict_Hero_Skill_Exprot_Transform";
			if (!string.IsNullOrEmpty(conditions)) {
				sql = sql + " WHERE " + conditions;
			}

			// Appended after WHERE, since SQL puts ORDER BY last.
			if (!string.IsNullOrEmpty(Orders)) {
				sql = sql + " ORDER BY " + Orders;
			}

			SQLiteQuery query = SqliteGate.GetDao().Query(sql);

			// A query with no rows still returns and caches a list, just an empty one.
			IList<DbModel.DictHeroSkillExprotTransform> list = new List<DbModel.DictHeroSkillExprotTransform>();
			while(query.Step()) {
				DbModel.DictHeroSkillExprotTransform model = GenerateModel(query);
				list.Add(model);
			}
			query.Release();
			query = null;

			CacheManager.Set(cacheKey, list);
			return list;
		}
	}
}
