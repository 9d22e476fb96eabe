using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// Dict_User_Guide数据映射类
	/// </summary>
	public class DictUserGuideDao {
		public DictUserGuideDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_USER_GUIDE = "DictUserGuide";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictUserGuide GenerateModel(SQLiteQuery query) {
			DbModel.DictUserGuide model = new DbModel.DictUserGuide();

			model.UGId = query.GetInteger("UGId");
			model.Name = query.GetString("Name");
			model.Type = query.GetString("Type");
			model.OrderNum = query.GetInteger("OrderNum");
			model.levelLimit = query.GetString("levelLimit");

			return model;
		}

		/// <summary>
		/// 根据主键获取数据
		/// </summary>
		public static DbModel.DictUserGuide GetModel(int UGId) {
			// The key is per id. For example, UGId 5 gives "DictUserGuide_5".
			string cacheKey = CACHE_DICT_USER_GUIDE + "_" + UGId;
			if (CacheManager.IsExist(cacheKey)) {
				return (DbModel.DictUserGuide)CacheManager.Get(cacheKey);
			}

			DbModel.DictUserGuide model = null;
			SQLiteQuery query = SqliteGate.GetDao().Query("SELECT UGId,Name,Type,OrderNum,levelLimit FROM Dict_User_Guide WHERE UGId=@UGId");
			query.Bind("@UGId", UGId);
			// Only the first matching row is read, and any further rows are ignored.
			if (query.Step()) {
				model = GenerateModel(query);
			}
			query.Release();
			query = null;

			// When no row matches, null is stored under the key and returned, so callers must
			// handle a null result.
			CacheManager.Set(cacheKey, model);
			return model;
		}

		/// <summary>
		/// 根据条件查询
		/// </summary>
		/// <param name="conditions">WHERE条件</param>
		/// <param name="Orders">ORDER BY排序，不需要排序传null</param>
		public static IList<DbModel.DictUserGuide> GetList(string conditions, string Orders) {
			// List keys share the "DictUserGuide" prefix with the per-id keys and differ only by
			// the suffix.
			string cacheKey = CACHE_DICT_USER_GUIDE;
			if (!string.IsNullOrEmpty(conditions)) {
				cacheKey += "_" + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				cacheKey += "_" + Orders;
			}

			if (CacheManager.IsExist(cacheKey)) {
				return (IList<DbModel.DictUserGuide>)CacheManager.Get(cacheKey);
			}

			string sql = "SELECT UGId,Name,Type,OrderNum,levelLimit FROM Dict_User_Guide";
			if (!string.IsNullOrEmpty(conditions)) {
				// The conditions text is used verbatim after WHERE.
				sql = sql + " WHERE " + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				sql = sql + " ORDER BY " + Orders;
			}

			SQLiteQuery query = SqliteGate.GetDao().Query(sql);

			IList<DbModel.DictUserGuide> list = new List<DbModel.DictUserGuide>();
			while(query.Step()) {
				DbModel.DictUserGuide model = GenerateModel(query);
				list.Add(model);
			}
			query.Release();
			query = null;

			// The list is cached even when empty.
			CacheManager.Set(cacheKey, list);
			return list;
		}
	}
}
