/*
 * Reads Dict_Skill_Target from SQLite into DbModel.DictSkillTarget objects and caches them.
 * GetModel returns the row whose STId matches, or null. GetList returns all rows matching optional
 * WHERE and ORDER BY text. Both check CacheManager first under a key built from
 * CACHE_DICT_SKILL_TARGET and the arguments, and store their result there after the query. Rows
 * are mapped by GenerateModel.
 */
using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// 技能目标数据映射类
	/// </summary>
	public class DictSkillTargetDao {
		public DictSkillTargetDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_SKILL_TARGET = "DictSkillTarget";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictSkillTarget GenerateModel(SQLiteQuery query) {
			DbModel.DictSkillTarget model = new DbModel.DictSkillTarget();

			model.STId = query.GetInteger("STId");
			model.STName = query.GetString("STName");
			model.StaticName = query.GetString("StaticName");

			return model;
		}

		/// <summary>
		/// 根据主键获取数据
		/// </summary>
		public static DbModel.DictSkillTarget GetModel(int STId) {
			// For example, STId 12 gives the key "DictSkillTarget_12".
			string cacheKey = CACHE_DICT_SKILL_TARGET + "_" + STId;
			if (CacheManager.IsExist(cacheKey)) {
				object o = CacheManager.Get(cacheKey);
				if (o != null) {
					return (DbModel.DictSkillTarget)o;
				}
				else {
					return null;
				}
			}

			DbModel.DictSkillTarget model = null;
			SQLiteQuery query = SqliteGate.GetDao().Query("SELECT STId,STName,StaticName FROM Dict_Skill_Target WHERE STId="+STId);
			if (query.Step ()){
				model = GenerateModel(query);
			}
			// The query is released after the single Step whether or not a row was found.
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
		public static IList<DbModel.DictSkillTarget> GetList(string conditions, string Orders) {
			string cacheKey = CACHE_DICT_SKILL_TARGET;
			if (!string.IsNullOrEmpty(conditions)) {
				cacheKey += "_" + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				// Orders is appended after conditions, so "STId>0" with "STName" gives
				// "DictSkillTarget_STId>0_STName".
				cacheKey += "_" + Orders;
			}

			if (CacheManager.IsExist(cacheKey)) {
				return (IList<DbModel.DictSkillTarget>)CacheManager.Get(cacheKey);
			}

			string sql = "SELECT STId,STName,StaticName FROM Dict_Skill_Target";
			if (!string.IsNullOrEmpty(conditions)) {
				sql = sql + " WHERE " + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				sql = sql + " ORDER BY " + Orders;
			}

			// For those same arguments the SQL is "SELECT STId,STName,StaticName FROM
			// Dict_Skill_Target WHERE STId>0 ORDER BY STName".
			SQLiteQuery query = SqliteGate.GetDao().Query(sql);

			IList<DbModel.DictSkillTarget> list = new List<DbModel.DictSkillTarget>();
			while(query.Step()) {
				DbModel.DictSkillTarget model = GenerateModel(query);
				list.Add(model);
			}
			query.Release();
			query = null;

			CacheManager.Set(cacheKey, list);
			return list;
		}
	}
}
