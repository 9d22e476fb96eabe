using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// Dict_Copy_Enemy_Skill_Level数据映射类
	/// </summary>
	public class DictCopyEnemySkillLevelDao {
		public DictCopyEnemySkillLevelDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_COPY_ENEMY_SKILL_LEVEL = "DictCopyEnemySkillLevel";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictCopyEnemySkillLevel GenerateModel(SQLiteQuery query) {
			DbModel.DictCopyEnemySkillLevel model = new DbModel.DictCopyEnemySkillLevel();

			// These four column names must match the SELECT list in GetList.
			model.CESId = query.GetInteger("CESId");
			model.CEId = query.GetInteger("CEId");
			model.HSId = query.GetInteger("HSId");
			model.SkillLev = query.GetInteger("SkillLev");

			return model;
		}

		/// <summary>
		/// 根据条件查询
		/// </summary>
		/// <param name="conditions">WHERE条件</param>
		/// <param name="Orders">ORDER BY排序，不需要排序传null</param>
		public static IList<DbModel.DictCopyEnemySkillLevel> GetList(string conditions, string Orders) {
			// For example, conditions "CEId=9" with no Orders give the key
			// "DictCopyEnemySkillLevel_CEId=9".
			string cacheKey = CACHE_DICT_COPY_ENEMY_SKILL_LEVEL;
			if (!string.IsNullOrEmpty(conditions)) {
				cacheKey += "_" + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				cacheKey += "_" + Orders;
			}

			if (CacheManager.IsExist(cacheKey)) {
				return (IList<DbModel.DictCopyEnemySkillLevel>)CacheManager.Get(cacheKey);
			}

			string sql = "SELECT CESId,CEId,HSId,SkillLev FROM Dict_Copy_Enemy_Skill_Level";
			if (!string.IsNullOrEmpty(conditions)) {
				// conditions is inserted as raw SQL text.
				sql = sql + " WHERE " + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				// Null and empty Orders both leave the row order unspecified.
				sql = sql + " ORDER BY " + Orders;
			}

			SQLiteQuery query = SqliteGate.GetDao().Query(sql);

			IList<DbModel.DictCopyEnemySkillLevel> list = new List<DbModel.DictCopyEnemySkillLevel>();
			while(query.Step()) {
				DbModel.DictCopyEnemySkillLevel model = GenerateModel(query);
				list.Add(model);
			}
			query.Release();
			query = null;

			// An empty list is stored like any other result.
			CacheManager.Set(cacheKey, list);
			return list;
		}
	}
}
