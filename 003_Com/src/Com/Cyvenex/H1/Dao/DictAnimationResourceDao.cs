using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// Dict_Animation_Resource数据映射类
	/// </summary>
	public class DictAnimationResourceDao {
		public DictAnimationResourceDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_ANIMATION_RESOURCE = "DictAnimationResource";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictAnimationResource GenerateModel(SQLiteQuery query) {
			DbModel.DictAnimationResource model = new DbModel.DictAnimationResource();

			// Columns are read by name, so each one must also appear in the SELECT lists of
			// GetModel and GetList.
			model.ARId = query.GetInteger("ARId");
			model.ARName = query.GetString("ARName");
			model.ResUrl = query.GetString("ResUrl");
			// The stored double is narrowed to float, so very fine fractional values lose
			// precision.
			model.AnimationTime = (float)query.GetDouble("AnimationTime");
			// Any non-zero value counts as looping, not just 1.
			model.IsLoop = query.GetInteger("IsLoop") != 0;

			return model;
		}

		/// <summary>
		/// 根据主键获取数据
		/// </summary>
		public static DbModel.DictAnimationResource GetModel(int ARId) {
			// There is one entry per ID. For example, ARId 5 uses the key
			// "DictAnimationResource_5".
			string cacheKey = CACHE_DICT_ANIMATION_RESOURCE + "_" + ARId;
			if (CacheManager.IsExist(cacheKey)) {
				return (DbModel.DictAnimationResource)CacheManager.Get(cacheKey);
			}

			DbModel.DictAnimationResource model = null;
			SQLiteQuery query = SqliteGate.GetDao().Query("SELECT ARId,ARName,ResUrl,AnimationTime,IsLoop FROM Dict_Animation_Resource WHERE ARId=@ARId");
			// The ID is bound as a parameter rather than spliced into the SQL text.
			query.Bind("@ARId", ARId);
			// Only the first row is read. The model stays null when no row matches.
			if (query.Step()) {
				model = GenerateModel(query);
			}
			query.Release();
			query = null;

			// The result is stored even when it is null.
			CacheManager.Set(cacheKey, model);
			return model;
		}

		/// <summary>
		/// 根据条件查询
		/// </summary>
		/// <param name="conditions">WHERE条件</param>
		/// <param name="Orders">ORDER BY排序，不需要排序传null</param>
		public static IList<DbModel.DictAnimationResource> GetList(string conditions, string Orders) {
			// The key is the prefix plus "_conditions" and "_Orders" when each is non-empty, for
			// example "DictAnimationResource_IsLoop=1_ARId". When both are empty it is the bare
			// prefix.
			string cacheKey = CACHE_DICT_ANIMATION_RESOURCE;
			if (!string.IsNullOrEmpty(conditions)) {
				cacheKey += "_" + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				cacheKey += "_" + Orders;
			}

			if (CacheManager.IsExist(cacheKey)) {
				return (IList<DbModel.DictAnimationResource>)CacheManager.Get(cacheKey);
			}

			string sql = "SELECT ARId,ARName,ResUrl,AnimationTime,IsLoop FROM Dict_Animation_Resource";
			if (!string.IsNullOrEmpty(conditions)) {
				// conditions is inserted as raw SQL, so it must be a valid WHERE expression over
				// this table's columns.
				sql = sql + " WHERE " + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				// Without Orders, rows come back in whatever order SQLite returns them.
				sql = sql + " ORDER BY " + Orders;
			}

			SQLiteQuery query = SqliteGate.GetDao().Query(sql);

			IList<DbModel.DictAnimationResource> list = new List<DbModel.DictAnimationResource>();
			while(query.Step()) {
				DbModel.DictAnimationResource model = GenerateModel(query);
				list.Add(model);
			}
			query.Release();
			query = null;

			CacheManager.Set(cacheKey, list);
			return list;
		}
	}
}
