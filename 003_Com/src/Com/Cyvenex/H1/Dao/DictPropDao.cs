using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// Dict_Prop数据映射类
	/// </summary>
	public class DictPropDao {
		public DictPropDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_PROP = "DictProp";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictProp GenerateModel(SQLiteQuery query) {
			DbModel.DictProp model = new DbModel.DictProp();

			model.PropId = query.GetInteger("PropId");
			model.PropName = query.GetString("PropName");
			model.StaticName = query.GetString("StaticName");

			return model;
		}

		/// <summary>
		/// 根据主键获取数据
		/// </summary>
		public static DbModel.DictProp GetModel(int PropId) {
			// There is one entry per id, e.g. PropId 9 gives "DictProp_9".
			string cacheKey = CACHE_DICT_PROP + "_" + PropId;
			if (CacheManager.IsExist(cacheKey)) {
				return (DbModel.DictProp)CacheManager.Get(cacheKey);
			}

			// This is left null if PropId matches no row, and the null is then cached and
			// returned.
			DbModel.DictProp model = null;
			SQLiteQuery query = SqliteGate.GetDao().Query("SELECT PropId,PropName,StaticName FROM Dict_Prop WHERE PropId=@PropId");
			query.Bind("@PropId", PropId);
			if (query.Step()) {
				model = GenerateModel(query);
			}
			// Released once the single row, if any, has been read.
			query.Release();
			query = null;

			CacheManager.Set(cacheKey, model);
			return model;
		}
	}
}
