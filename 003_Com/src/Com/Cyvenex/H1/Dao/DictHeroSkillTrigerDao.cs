using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// Dict_Hero_Skill_Triger数据映射类
	/// </summary>
	public class DictHeroSkillTrigerDao {
		public DictHeroSkillTrigerDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_HERO_SKILL_TRIGER = "DictHeroSkillTriger";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictHeroSkillTriger GenerateModel(SQLiteQuery query) {
			// Builds one model from the row the query currently points at. Every column name read
			// here must also appear in the SELECT list of GetList.
			DbModel.DictHeroSkillTriger model = new DbModel.DictHeroSkillTriger();

			model.HSTId = query.GetInteger("HSTId");
			model.HSId = query.GetInteger("HSId");
			model.STId = query.GetInteger("STId");
			// TigerNum is read as a double and narrowed to float.
			model.TigerNum = (float)query.GetDouble("TigerNum");
			model.ValType = query.GetString("ValType");

			return model;
		}

		/// <summary>
		/// 根据条件查询
		/// </summary>
		/// <param name="conditions">WHERE条件</param>
		/// <param name="Orders">ORDER BY排序，不需要排序传null</param>
		public static IList<DbModel.DictHeroSkillTriger> GetList(string conditions, string Orders) {
			// The key grows with every non-empty input, in the order the SQL adds them. For
			// example, conditions "HSId=2" and Orders "STId" give
			// "DictHeroSkillTriger_HSId=2_STId".
			string cacheKey = CACHE_DICT_HERO_SKILL_TRIGER;
			if (!string.IsNullOrEmpty(conditions)) {
				cacheKey += "_" + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				cacheKey += "_" + Orders;
			}

			if (CacheManager.IsExist(cacheKey)) {
				return (IList<DbModel.DictHeroSkillTriger>)CacheManager.Get(cacheKey);
			}

			string sql = "SELECT HSTId,HSId,STId,TigerNum,ValType FROM Dict_Hero_Skill_Triger";
			if (!string.IsNullOrEmpty(conditions)) {
				sql = sql + " WHERE " + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				sql = sql + " ORDER BY " + Orders;
			}

			SQLiteQuery query = SqliteGate.GetDao().Query(sql);

			IList<DbModel.DictHeroSkillTriger> list = new List<DbModel.DictHeroSkillTriger>();
			while(query.Step()) {
				DbModel.DictHeroSkillTriger model = GenerateModel(query);
				list.Add(model);
			}
			query.Release();
			query = null;

			CacheManager.Set(cacheKey, list);
			return list;
		}
	}
}
