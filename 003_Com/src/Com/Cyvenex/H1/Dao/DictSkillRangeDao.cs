/*
 * Reads rows of the SQLite table Dict_Skill_Range into DbModel.DictSkillRange objects and keeps
 * the results in CacheManager. GetModel looks up one row by SRId. GetList runs a query built from
 * WHERE and ORDER BY text that the caller supplies. Both map rows through GenerateModel and store
 * what they produced under a key that starts with CACHE_DICT_SKILL_RANGE. A repeated call whose
 * key CacheManager reports as present then returns the stored value without querying.
 */
using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// 技能范围数据映射类
	/// </summary>
	public class DictSkillRangeDao {
		public DictSkillRangeDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_SKILL_RANGE = "DictSkillRange";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictSkillRange GenerateModel(SQLiteQuery query) {
			// Columns are read by name, so SRId, SRName and StaticName must stay in both SELECT
			// lists below.
			DbModel.DictSkillRange model = new DbModel.DictSkillRange();

			model.SRId = query.GetInteger("SRId");
			model.SRName = query.GetString("SRName");
			model.StaticName = query.GetString("StaticName");

			return model;
		}

		/// <summary>
		/// 根据主键获取数据
		/// </summary>
		public static DbModel.DictSkillRange GetModel(int SRId) {
			// For SRId 7 the key is "DictSkillRange_7".
			string cacheKey = CACHE_DICT_SKILL_RANGE + "_" + SRId;
			// A cached null is returned as null, so an id that matched no row is not queried
			// again.
			if (CacheManager.IsExist(cacheKey)) {
				object o = CacheManager.Get(cacheKey);
				if (o != null) {
					return (DbModel.DictSkillRange)o;
				}
				else {
					return null;
				}
			}

			DbModel.DictSkillRange model = null;
			SQLiteQuery query = SqliteGate.GetDao().Query("SELECT SRId,SRName,StaticName FROM Dict_Skill_Range WHERE SRId="+SRId);
			if (query.Step ()){
				model = GenerateModel(query);
			}
			query.Release();
			query = null;

			// This is stored even when no row matched and model is still null.
			CacheManager.Set(cacheKey, model);
			return model;
		}

		/// <summary>
		/// 根据条件查询
		/// </summary>
		/// <param name="conditions">WHERE条件</param>
		/// <param name="Orders">ORDER BY排序，不需要排序传null</param>
		public static IList<DbModel.DictSkillRange> GetList(string conditions, string Orders) {
			// With conditions "SRId>2" and Orders "SRId" the key is "DictSkillRange_SRId>2_SRId".
			// Null and empty arguments add nothing, so both give the same key.
			string cacheKey = CACHE_DICT_SKILL_RANGE;
			if (!string.IsNullOrEmpty(conditions)) {
				cacheKey += "_" + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				cacheKey += "_" + Orders;
			}

			if (CacheManager.IsExist(cacheKey)) {
				return (IList<DbModel.DictSkillRange>)CacheManager.Get(cacheKey);
			}

			string sql = "SELECT SRId,SRName,StaticName FROM Dict_Skill_Range";
			if (!string.IsNullOrEmpty(conditions)) {
				sql = sql + " WHERE " + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				sql = sql + " ORDER BY " + Orders;
			}

			SQLiteQuery query = SqliteGate.GetDao().Query(sql);

			IList<DbModel.DictSkillRange> list = new List<DbModel.DictSkillRange>();
			while(query.Step()) {
				DbModel.DictSkillRange model = GenerateModel(query);
				list.Add(model);
			}
			query.Release();
			query = null;

			CacheManager.Set(cacheKey, list);
			return list;
		}
	}
}
