/*
 * Provides cached reads of the SQLite table Dict_Skill_Triger, returning DbModel.DictSkillTriger
 * objects. GetModel queries one row by STId, and GetList queries rows filtered and sorted by SQL
 * fragments from the caller. GenerateModel turns the current row into a model for both. Each
 * method saves its result in CacheManager under a key derived from CACHE_DICT_SKILL_TRIGER, so a
 * matching later call returns it directly.
 */
using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// 技能触发类型数据映射类
	/// </summary>
	public class DictSkillTrigerDao {
		public DictSkillTrigerDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_SKILL_TRIGER = "DictSkillTriger";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictSkillTriger GenerateModel(SQLiteQuery query) {
			// A new object is built for each row, so each list entry is a separate instance.
			DbModel.DictSkillTriger model = new DbModel.DictSkillTriger();

			model.STId = query.GetInteger("STId");
			model.STName = query.GetString("STName");
			model.StaticName = query.GetString("StaticName");

			return model;
		}

		/// <summary>
		/// 根据主键获取数据
		/// </summary>
		public static DbModel.DictSkillTriger GetModel(int STId) {
			// Keys here begin with "DictSkillTriger", so they differ from DictSkillTargetDao keys
			// even though both tables use an STId column.
			string cacheKey = CACHE_DICT_SKILL_TRIGER + "_" + STId;
			if (CacheManager.IsExist(cacheKey)) {
				object o = CacheManager.Get(cacheKey);
				if (o != null) {
					return (DbModel.DictSkillTriger)o;
				}
				else {
					return null;
				}
			}

			DbModel.DictSkillTriger model = null;
			SQLiteQuery query = SqliteGate.GetDao().Query("SELECT STId,STName,StaticName FROM Dict_Skill_Triger WHERE STId="+STId);
			if (query.Step ()){
				model = GenerateModel(query);
			}
			query.Release();
			query = null;

			// This stores the model or null, so the next GetModel for this STId is answered from
			// the cache.
			CacheManager.Set(cacheKey, model);
			return model;
		}

		/// <summary>
		/// 根据条件查询
		/// </summary>
		/// <param name="conditions">WHERE条件</param>
		/// <param name="Orders">ORDER BY排序，不需要排序传null</param>
		public static IList<DbModel.DictSkillTriger> GetList(string conditions, string Orders) {
			string cacheKey = CACHE_DICT_SKILL_TRIGER;
			if (!string.IsNullOrEmpty(conditions)) {
				cacheKey += "_" + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				cacheKey += "_" + Orders;
			}

			if (CacheManager.IsExist(cacheKey)) {
				return (IList<DbModel.DictSkillTriger>)CacheManager.Get(cacheKey);
			}

			string sql = "SELECT STId,STName,StaticName FROM Dict_Skill_Triger";
			if (!string.IsNullOrEmpty(conditions)) {
				sql = sql + " WHERE " + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				sql = sql + " ORDER BY " + Orders;
			}

			SQLiteQuery query = SqliteGate.GetDao().Query(sql);

			IList<DbModel.DictSkillTriger> list = new List<DbModel.DictSkillTriger>();
			while(query.Step()) {
				DbModel.DictSkillTriger model = GenerateModel(query);
				list.Add(model);
			}
			query.Release();
			query = null;

			CacheManager.Set(cacheKey, list);
			return list;
		}
	}
}
