/*
 * Fetches rows of the SQLite table Dict_Skill_Visual as DbModel.DictSkillVisual objects and caches
 * them in CacheManager. Both lookups read the cache first: GetModel by SVId, and GetList by the
 * combination of filter and sort text. Only on a miss do they build SQL and step through the
 * result with GenerateModel. They then store the outcome under that key, whether it is a model,
 * null or an empty list.
 */
using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// 技能动效数据映射类
	/// </summary>
	public class DictSkillVisualDao {
		public DictSkillVisualDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_SKILL_VISUAL = "DictSkillVisual";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictSkillVisual GenerateModel(SQLiteQuery query) {
			DbModel.DictSkillVisual model = new DbModel.DictSkillVisual();

			model.SVId = query.GetInteger("SVId");
			model.SVName = query.GetString("SVName");
			model.StaticName = query.GetString("StaticName");

			return model;
		}

		/// <summary>
		/// 根据主键获取数据
		/// </summary>
		public static DbModel.DictSkillVisual GetModel(int SVId) {
			string cacheKey = CACHE_DICT_SKILL_VISUAL + "_" + SVId;
			if (CacheManager.IsExist(cacheKey)) {
				object o = CacheManager.Get(cacheKey);
				if (o != null) {
					return (DbModel.DictSkillVisual)o;
				}
				else {
					return null;
				}
			}

			DbModel.DictSkillVisual model = null;
			// The integer SVId is concatenated into the SQL, so the query matches only that one
			// id.
			SQLiteQuery query = SqliteGate.GetDao().Query("SELECT SVId,SVName,StaticName FROM Dict_Skill_Visual WHERE SVId="+SVId);
			if (query.Step ()){
				model = GenerateModel(query);
			}
			query.Release();
			query = null;

			CacheManager.Set(cacheKey, model);
			return model;
		}

		/// <summary>
		/// 根据条件查询
		/// </summary>
		/// <param name="conditions">WHERE条件</param>
		/// <param name="Orders">ORDER BY排序，不需要排序传null</param>
		public static IList<DbModel.DictSkillVisual> GetList(string conditions, string Orders) {
			// Null or empty conditions and Orders add nothing to the key, so GetList(null, null)
			// and GetList("", "") share one cached list.
			string cacheKey = CACHE_DICT_SKILL_VISUAL;
			if (!string.IsNullOrEmpty(conditions)) {
				cacheKey += "_" + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				cacheKey += "_" + Orders;
			}

			if (CacheManager.IsExist(cacheKey)) {
				return (IList<DbModel.DictSkillVisual>)CacheManager.Get(cacheKey);
			}

			string sql = "SELECT SVId,SVName,StaticName FROM Dict_Skill_Visual";
			if (!string.IsNullOrEmpty(conditions)) {
				sql = sql + " WHERE " + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				// Orders is inserted as raw SQL after " ORDER BY ", for example "SVId DESC".
				sql = sql + " ORDER BY " + Orders;
			}

			SQLiteQuery query = SqliteGate.GetDao().Query(sql);

			IList<DbModel.DictSkillVisual> list = new List<DbModel.DictSkillVisual>();
			while(query.Step()) {
				DbModel.DictSkillVisual model = GenerateModel(query);
				list.Add(model);
			}
			// Release runs only after the loop has read every row.
			query.Release();
			query = null;

			CacheManager.Set(cacheKey, list);
			return list;
		}
	}
}
