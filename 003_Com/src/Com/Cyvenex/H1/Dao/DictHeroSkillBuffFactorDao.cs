using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// Dict_Hero_Skill_Buff_Factor数据映射类
	/// </summary>
	public class DictHeroSkillBuffFactorDao {
		public DictHeroSkillBuffFactorDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_HERO_SKILL_BUFF_FACTOR = "DictHeroSkillBuffFactor";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictHeroSkillBuffFactor GenerateModel(SQLiteQuery query) {
			// Reads the current row after Step has returned true. DefaultBFNum and GrowUpNum are
			// narrowed from double to float, and ValType stays text.
			DbModel.DictHeroSkillBuffFactor model = new DbModel.DictHeroSkillBuffFactor();

			model.HSBFId = query.GetInteger("HSBFId");
			model.HSBId = query.GetInteger("HSBId");
			model.BFId = query.GetInteger("BFId");
			model.DefaultBFNum = (float)query.GetDouble("DefaultBFNum");
			model.GrowUpNum = (float)query.GetDouble("GrowUpNum");
			model.ValType = query.GetString("ValType");

			return model;
		}

		/// <summary>
		/// 根据条件查询
		/// </summary>
		/// <param name="conditions">WHERE条件</param>
		/// <param name="Orders">ORDER BY排序，不需要排序传null</param>
		public static IList<DbModel.DictHeroSkillBuffFactor> GetList(string conditions, string Orders) {
			// The cache key is built from the exact clause text. For example, "HSBId=4" with no
			// order gives "DictHeroSkillBuffFactor_HSBId=4".
			string cacheKey = CACHE_DICT_HERO_SKILL_BUFF_FACTOR;
			if (!string.IsNullOrEmpty(conditions)) {
				cacheKey += "_" + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				cacheKey += "_" + Orders;
			}

			if (CacheManager.IsExist(cacheKey)) {
				return (IList<DbModel.DictHeroSkillBuffFactor>)CacheManager.Get(cacheKey);
			}

			string sql = "SELECT HSBFId,HSBId,BFId,DefaultBFNum,GrowUpNum,ValType FROM Dict_Hero_Skill_Buff_Factor";
			if (!string.IsNullOrEmpty(conditions)) {
				sql = sql + " WHERE " + conditions;
			}

			// ORDER BY is added only after WHERE, since SQL rejects the reverse order.
			if (!string.IsNullOrEmpty(Orders)) {
				sql = sql + " ORDER BY " + Orders;
			}

			SQLiteQuery query = SqliteGate.GetDao().Query(sql);

			// The result is never null: no rows gives an empty list, and that empty list is cached
			// too.
			IList<DbModel.DictHeroSkillBuffFactor> list = new List<DbModel.DictHeroSkillBuffFactor>();
			while(query.Step()) {
				DbModel.DictHeroSkillBuffFactor model = GenerateModel(query);
				list.Add(model);
			}
			query.Release();
			query = null;

			CacheManager.Set(cacheKey, list);
			return list;
		}
	}
}
