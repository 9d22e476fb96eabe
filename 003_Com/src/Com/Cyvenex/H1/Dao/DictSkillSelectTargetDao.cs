/*
 * Maps rows of the SQLite table Dict_Skill_Select_Target to DbModel.DictSkillSelectTarget objects
 * and keeps each fetched result in CacheManager. GetModel fetches by SSTId, and GetList fetches by
 * optional filter and sort text from the caller. Both share GenerateModel for column mapping and
 * the CACHE_DICT_SKILL_SELECT_TARGET prefix for cache keys. Both also consult the cache before
 * building any SQL.
 */
using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// 技能选择目标数据映射类
	/// </summary>
	public class DictSkillSelectTargetDao {
		public DictSkillSelectTargetDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_SKILL_SELECT_TARGET = "DictSkillSelectTarget";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictSkillSelectTarget GenerateModel(SQLiteQuery query) {
			DbModel.DictSkillSelectTarget model = new DbModel.DictSkillSelectTarget();

			// The column names read here must match the SELECT lists in GetModel and GetList.
			model.SSTId = query.GetInteger("SSTId");
			model.SSTName = query.GetString("SSTName");
			model.StaticName = query.GetString("StaticName");

			return model;
		}

		/// <summary>
		/// 根据主键获取数据
		/// </summary>
		public static DbModel.DictSkillSelectTarget GetModel(int SSTId) {
			string cacheKey = CACHE_DICT_SKILL_SELECT_TARGET + "_" + SSTId;
			// A key that exists returns its stored value even if that value is null, and the query
			// is not run.
			if (CacheManager.IsExist(cacheKey)) {
				object o = CacheManager.Get(cacheKey);
				if (o != null) {
					return (DbModel.DictSkillSelectTarget)o;
				}
				else {
					return null;
				}
			}

			DbModel.DictSkillSelectTarget model = null;
			SQLiteQuery query = SqliteGate.GetDao().Query("SELECT SSTId,SSTName,StaticName FROM Dict_Skill_Select_Target WHERE SSTId="+SSTId);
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
		public static IList<DbModel.DictSkillSelectTarget> GetList(string conditions, string Orders) {
			// With both arguments null or empty the key is just "DictSkillSelectTarget", shared by
			// every unfiltered, unsorted call.
			string cacheKey = CACHE_DICT_SKILL_SELECT_TARGET;
			if (!string.IsNullOrEmpty(conditions)) {
				cacheKey += "_" + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				cacheKey += "_" + Orders;
			}

			if (CacheManager.IsExist(cacheKey)) {
				return (IList<DbModel.DictSkillSelectTarget>)CacheManager.Get(cacheKey);
			}

			string sql = "SELECT SSTId,SSTName,StaticName FROM Dict_Skill_Select_Target";
			if (!string.IsNullOrEmpty(conditions)) {
				sql = sql + " WHERE " + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				sql = sql + " ORDER BY " + Orders;
			}

			SQLiteQuery query = SqliteGate.GetDao().Query(sql);

			IList<DbModel.DictSkillSelectTarget> list = new List<DbModel.DictSkillSelectTarget>();
			// When no row matches, the loop never runs and an empty list is cached and returned.
			while(query.Step()) {
				DbModel.DictSkillSelectTarget model = GenerateModel(query);
				list.Add(model);
			}
			query.Release();
			query = null;

			CacheManager.Set(cacheKey, list);
			return list;
		}
	}
}
