using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// Dict_User_Guide_Limit数据映射类
	/// </summary>
	public class DictUserGuideLimitDao {
		public DictUserGuideLimitDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_USER_GUIDE_LIMIT = "DictUserGuideLimit";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictUserGuideLimit GenerateModel(SQLiteQuery query) {
			DbModel.DictUserGuideLimit model = new DbModel.DictUserGuideLimit();

			model.UGLId = query.GetInteger("UGLId");
			model.UGId = query.GetInteger("UGId");
			model.ClassId = query.GetInteger("ClassId");
			model.ObjId = query.GetInteger("ObjId");
			model.PropId = query.GetInteger("PropId");
			// ValNum is stored as a double and narrowed to float here, so it loses precision
			// beyond about seven significant digits.
			model.ValNum = (float)query.GetDouble("ValNum");

			return model;
		}

		/// <summary>
		/// 根据主键获取数据
		/// </summary>
		public static DbModel.DictUserGuideLimit GetModel(int UGLId) {
			// The key is per id. For example, UGLId 12 gives "DictUserGuideLimit_12".
			string cacheKey = CACHE_DICT_USER_GUIDE_LIMIT + "_" + UGLId;
			if (CacheManager.IsExist(cacheKey)) {
				return (DbModel.DictUserGuideLimit)CacheManager.Get(cacheKey);
			}

			DbModel.DictUserGuideLimit model = null;
			SQLiteQuery query = SqliteGate.GetDao().Query("SELECT UGLId,UGId,ClassId,ObjId,PropId,ValNum FROM Dict_User_Guide_Limit WHERE UGLId=@UGLId");
			query.Bind("@UGLId", UGLId);
			// Only the first row is mapped.
			if (query.Step()) {
				model = GenerateModel(query);
			}
			query.Release();
			query = null;

			// A missing row caches and returns null for that id.
			CacheManager.Set(cacheKey, model);
			return model;
		}

		/// <summary>
		/// 根据条件查询
		/// </summary>
		/// <param name="conditions">WHERE条件</param>
		/// <param name="Orders">ORDER BY排序，不需要排序传null</param>
		public static IList<DbModel.DictUserGuideLimit> GetList(string conditions, string Orders) {
			// Null and empty arguments add no suffix, so GetList(null, null) and GetList("", "")
			// share the key "DictUserGuideLimit".
			string cacheKey = CACHE_DICT_USER_GUIDE_LIMIT;
			if (!string.IsNullOrEmpty(conditions)) {
				cacheKey += "_" + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				cacheKey += "_" + Orders;
			}

			if (CacheManager.IsExist(cacheKey)) {
				return (IList<DbModel.DictUserGuideLimit>)CacheManager.Get(cacheKey);
			}

			string sql = "SELECT UGLId,UGId,ClassId,ObjId,PropId,ValNum FROM Dict_User_Guide_Limit";
			if (!string.IsNullOrEmpty(conditions)) {
				// The conditions text goes in verbatim and must be a full SQL expression.
				sql = sql + " WHERE " + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				sql = sql + " ORDER BY " + Orders;
			}

			SQLiteQuery query = SqliteGate.GetDao().Query(sql);

			IList<DbModel.DictUserGuideLimit> list = new List<DbModel.DictUserGuideLimit>();
			while(query.Step()) {
				DbModel.DictUserGuideLimit model = GenerateModel(query);
				list.Add(model);
			}
			query.Release();
			query = null;

			// Empty results are cached too.
			CacheManager.Set(cacheKey, list);
			return list;
		}
	}
}
