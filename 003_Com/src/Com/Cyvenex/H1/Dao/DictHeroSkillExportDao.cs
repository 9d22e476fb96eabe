using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// Dict_Hero_Skill_Export数据映射类
	/// </summary>
	public class DictHeroSkillExportDao {
		public DictHeroSkillExportDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_HERO_SKILL_EXPORT = "DictHeroSkillExport";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictHeroSkillExport GenerateModel(SQLiteQuery query) {
			// Reads the current row after a successful Step. DefaultNum, GrowUpNum, bonePath and
			// offsetTime are all read as doubles and narrowed to float, and ValType and posType
			// stay text.
			DbModel.DictHeroSkillExport model = new DbModel.DictHeroSkillExport();

			model.HSEId = query.GetInteger("HSEId");
			model.HSId = query.GetInteger("HSId");
			model.STId = query.GetInteger("STId");
			model.HSSTId = query.GetInteger("HSSTId");
			model.HSRId = query.GetInteger("HSRId");
			model.SEId = query.GetInteger("SEId");
			model.DefaultNum = (float)query.GetDouble("DefaultNum");
			model.GrowUpNum = (float)query.GetDouble("GrowUpNum");
			model.ValType = query.GetString("ValType");
			model.bonePath = (float)query.GetDouble("bonePath");
			model.offsetTime = (float)query.GetDouble("offsetTime");
			model.posType = query.GetString("posType");

			return model;
		}

		/// <summary>
		/// 根据条件查询
		/// </summary>
		/// <param name="conditions">WHERE条件</param>
		/// <param name="Orders">ORDER BY排序，不需要排序传null</param>
		public static IList<DbModel.DictHeroSkillExport> GetList(string conditions, string Orders) {
			// Keyed on the exact clause strings. For example, "HSId=9" and "HSEId" give
			// "DictHeroSkillExport_HSId=9_HSEId".
			string cacheKey = CACHE_DICT_HERO_SKILL_EXPORT;
			if (!string.IsNullOrEmpty(conditions)) {
				cacheKey += "_" + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				cacheKey += "_" + Orders;
			}

			if (CacheManager.IsExist(cacheKey)) {
				return (IList<DbModel.DictHeroSkillExport>)CacheManager.Get(cacheKey);
			}

			// The columns listed here must match the names GenerateModel reads.
			string sql = "SELECT HSEId,HSId,STId,HSSTId,HSRId,SEId,DefaultNum,GrowUpNum,ValType,bonePath,offsetTime,posType FROM Dict_Hero_Skill_Export";
			if (!string.IsNullOrEmpty(conditions)) {
				sql = sql + " WHERE " + conditions;
			}

			// ORDER BY goes after WHERE, as SQL requires.
			if (!string.IsNullOrEmpty(Orders)) {
				sql = sql + " ORDER BY " + Orders;
			}

			SQLiteQuery query = SqliteGate.GetDao().Query(sql);

			// No rows gives an empty list, which is also cached.
			IList<DbModel.DictHeroSkillExport> list = new List<DbModel.DictHeroSkillExport>();
			while(query.Step()) {
				DbModel.DictHeroSkillExport model = GenerateModel(query);
				list.Add(model);
			}
			query.Release();
			query = null;

			CacheManager.Set(cacheKey, list);
			return list;
		}
	}
}
