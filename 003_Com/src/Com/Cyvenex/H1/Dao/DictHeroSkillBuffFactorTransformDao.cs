using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// Dict_Hero_Skill_Buff_Factor_Transform数据映射类
	/// </summary>
	public class DictHeroSkillBuffFactorTransformDao {
		public DictHeroSkillBuffFactorTransformDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_HERO_SKILL_BUFF_FACTOR_TRANSFORM = "DictHeroSkillBuffFactorTransform";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictHeroSkillBuffFactorTransform GenerateModel(SQLiteQuery query) {
			// Reads the current row after a successful Step. TransformPercent is narrowed from
			// double to float.
			DbModel.DictHeroSkillBuffFactorTransform model = new DbModel.DictHeroSkillBuffFactorTransform();

			model.HSBFTId = query.GetInteger("HSBFTId");
			model.HSBFId = query.GetInteger("HSBFId");
			model.TransformPropId = query.GetInteger("TransformPropId");
			model.TransformPercent = (float)query.GetDouble("TransformPercent");

			return model;
		}

		/// <summary>
		/// 根据条件查询
		/// </summary>
		/// <param name="conditions">WHERE条件</param>
		/// <param name="Orders">ORDER BY排序，不需要排序传null</param>
		public static IList<DbModel.DictHeroSkillBuffFactorTransform> GetList(string conditions, string Orders) {
			// Each distinct pair of clause strings gets its own cache entry. Nothing in this class
			// removes an entry once it is set.
			string cacheKey = CACHE_DICT_HERO_SKILL_BUFF_FACTOR_TRANSFORM;
			if (!string.IsNullOrEmpty(conditions)) {
				cacheKey += "_" + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				cacheKey += "_" + Orders;
			}

			if (CacheManager.IsExist(cacheKey)) {
				return (IList<DbModel.DictHeroSkillBuffFactorTransform>)CacheManager.Get(cacheKey);
			}

			string sql = "SELECT HSBFTId,HSBFId,TransformPropId,TransformPercent FROM Dict_Hero_Skill_Buff_Factor_Transform";
			if (!string.IsNullOrEmpty(conditions)) {
				sql = sql + " WHERE " + conditions;
			}

			// Orders must follow WHERE in the SQL text, and it is the column list only, without
			// the ORDER BY keyword.
			if (!string.IsNullOrEmpty(Orders)) {
				sql = sql + " ORDER BY " + Orders;
			}

			SQLiteQuery query = SqliteGate.GetDao().Query(sql);

			// Rows are added in the order Step returns them, so without Orders the order is
			// whatever the database yields.
			IList<DbModel.DictHeroSkillBuffFactorTransform> list = new List<DbModel.DictHeroSkillBuffFactorTransform>();
			while(query.Step()) {
				DbModel.DictHeroSkillBuffFactorTransform model = GenerateModel(query);
				list.Add(model);
			}
			// Models copy their values out of the row, so releasing the query here leaves the list
			// intact.
			query.Release();
			query = null;

			CacheManager.Set(cacheKey, list);
			return list;
		}
	}
}
