/*
 * Loads rows of the SQLite table Dict_Skill_Scale as DbModel.DictSkillScale objects and memoizes
 * them in CacheManager. GetModel selects one row by SSId. GetList selects every row matching
 * optional WHERE and ORDER BY fragments. Each maps rows with GenerateModel and caches its result
 * under a key beginning with CACHE_DICT_SKILL_SCALE, so repeat calls with the same arguments can
 * be answered from the cache.
 */
using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// 技能范围数据映射类
	/// </summary>
	public class DictSkillScaleDao {
		public DictSkillScaleDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_SKILL_SCALE = "DictSkillScale";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictSkillScale GenerateModel(SQLiteQuery query) {
			DbModel.DictSkillScale model = new DbModel.DictSkillScale();

			model.SSId = query.GetInteger("SSId");
			model.SSName = query.GetString("SSName");
			model.StaticName = query.GetString("StaticName");

			return model;
		}

		/// <summary>
		/// 根据主键获取数据
		/// </summary>
		public static DbModel.DictSkillScale GetModel(int SSId) {
			// For SSId 3 the key is "DictSkillScale_3". The same prefix starts every key that
			// GetList builds.
			string cacheKey = CACHE_DICT_SKILL_SCALE + "_" + SSId;
			if (CacheManager.IsExist(cacheKey)) {
				object o = CacheManager.Get(cacheKey);
				if (o != null) {
					return (DbModel.DictSkillScale)o;
				}
				else {
					return null;
				}
			}

			DbModel.DictSkillScale model = null;
			SQLiteQuery query = SqliteGate.GetDao().Query("SELECT SSId,SSName,StaticName FROM Dict_Skill_Scale WHERE SSId="+SSId);
			// Step is called once, so only the first matching row is mapped.
			if (query.Step ()){
				model = GenerateModel(query);
			}
			query.Release();
			query = null;

			// Caching a null model makes a missing SSId return null from the cache on later calls.
			CacheManager.Set(cacheKey, model);
			return model;
		}

		/// <summary>
		/// 根据条件查询
		/// </summary>
		/// <param name="conditions">WHERE条件</param>
		/// <param name="Orders">ORDER BY排序，不需要排序传null</param>
		public static IList<DbModel.DictSkillScale> GetList(string conditions, string Orders) {
			string cacheKey = CACHE_DICT_SKILL_SCALE;
			if (!string.IsNullOrEmpty(conditions)) {
				cacheKey += "_" + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				cacheKey += "_" + Orders;
			}

			if (CacheManager.IsExist(cacheKey)) {
				return (IList<DbModel.DictSkillScale>)CacheManager.Get(cacheKey);
			}

			string sql = "SELECT SSId,SSName,StaticName FROM Dict_Skill_Scale";
			if (!string.IsNullOrEmpty(conditions)) {
				// conditions is inserted as raw SQL after " WHERE ", so it must be a valid SQL
				// expression over the columns of Dict_Skill_Scale.
				sql = sql + " WHERE " + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				sql = sql + " ORDER BY " + Orders;
			}

			SQLiteQuery query = SqliteGate.GetDao().Query(sql);

			IList<DbModel.DictSkillScale> list = new List<DbModel.DictSkillScale>();
			while(query.Step()) {
				DbModel.DictSkillScale model = GenerateModel(query);
				list.Add(model);
			}
			query.Release();
			query = null;

			CacheManager.Set(cacheKey, list);
			return list;
		}
	}
}
