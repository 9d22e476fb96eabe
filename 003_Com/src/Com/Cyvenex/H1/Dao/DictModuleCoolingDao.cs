using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// Dict_Module_Cooling数据映射类
	/// </summary>
	public class DictModuleCoolingDao {
		public DictModuleCoolingDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_MODULE_COOLING = "DictModuleCooling";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictModuleCooling GenerateModel(SQLiteQuery query) {
			DbModel.DictModuleCooling model = new DbModel.DictModuleCooling();

			model.MCId = query.GetInteger("MCId");
			model.Name = query.GetString("Name");
			model.Time = query.GetInteger("Time");
			model.KillTimeCostRuby = query.GetInteger("KillTimeCostRuby");
			model.StaticName = query.GetString("StaticName");

			return model;
		}

		/// <summary>
		/// 根据主键获取数据
		/// </summary>
		public static DbModel.DictModuleCooling GetModel(int MCId) {
			// The entry is keyed per id, e.g. MCId 4 gives "DictModuleCooling_4".
			string cacheKey = CACHE_DICT_MODULE_COOLING + "_" + MCId;
			if (CacheManager.IsExist(cacheKey)) {
				return (DbModel.DictModuleCooling)CacheManager.Get(cacheKey);
			}

			// This remains null when MCId matches no row, and that null is cached and returned.
			DbModel.DictModuleCooling model = null;
			SQLiteQuery query = SqliteGate.GetDao().Query("SELECT MCId,Name,Time,KillTimeCostRuby,StaticName FROM Dict_Module_Cooling WHERE MCId=@MCId");
			query.Bind("@MCId", MCId);
			if (query.Step()) {
				model = GenerateModel(query);
			}
			// The query is released before caching, after the single Step that reads at most one
			// row.
			query.Release();
			query = null;

			CacheManager.Set(cacheKey, model);
			return model;
		}
	}
}
