using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// Dict_Module数据映射类
	/// </summary>
	public class DictModuleDao {
		public DictModuleDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_MODULE = "DictModule";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictModule GenerateModel(SQLiteQuery query) {
			// Fills one model from the current row. Every name read here must be in the SELECT
			// list below.
			DbModel.DictModule model = new DbModel.DictModule();

			model.MId = query.GetInteger("MId");
			model.Name = query.GetString("Name");
			model.ShowPLId = query.GetInteger("ShowPLId");
			model.OpenPLId = query.GetInteger("OpenPLId");
			model.ShowVLId = query.GetInteger("ShowVLId");
			model.OpenVLId = query.GetInteger("OpenVLId");
			model.StaticName = query.GetString("StaticName");

			return model;
		}

		/// <summary>
		/// 根据条件查询
		/// </summary>
		/// <param name="conditions">WHERE条件</param>
		/// <param name="Orders">ORDER BY排序，不需要排序传null</param>
		public static IList<DbModel.DictModule> GetList(string conditions, string Orders) {
			// The key collects conditions, then Orders, in the same order they enter the SQL. For
			// example, conditions "OpenPLId<=5" and Orders "MId" give
			// "DictModule_OpenPLId<=5_MId".
			string cacheKey = CACHE_DICT_MODULE;
			if (!string.IsNullOrEmpty(conditions)) {
				cacheKey += "_" + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				cacheKey += "_" + Orders;
			}

			if (CacheManager.IsExist(cacheKey)) {
				return (IList<DbModel.DictModule>)CacheManager.Get(cacheKey);
			}

			string sql = "SELECT MId,Name,ShowPLId,OpenPLId,ShowVLId,OpenVLId,StaticName FROM Dict_Module";
			if (!string.IsNullOrEmpty(conditions)) {
				sql = sql + " WHERE " + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				sql = sql + " ORDER BY " + Orders;
			}

			// conditions and Orders go into the SQL text as written, so they must be valid SQLite
			// for the columns of Dict_Module.
			SQLiteQuery query = SqliteGate.GetDao().Query(sql);

			IList<DbModel.DictModule> list = new List<DbModel.DictModule>();
			while(query.Step()) {
				DbModel.DictModule model = GenerateModel(query);
				list.Add(model);
			}
			query.Release();
			query = null;

			CacheManager.Set(cacheKey, list);
			return list;
		}
	}
}
