using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// Dict_Equip_Quality_Level数据映射类
	/// </summary>
	public class DictEquipQualityLevelDao {
		public DictEquipQualityLevelDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_EQUIP_QUALITY_LEVEL = "DictEquipQualityLevel";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictEquipQualityLevel GenerateModel(SQLiteQuery query) {
			DbModel.DictEquipQualityLevel model = new DbModel.DictEquipQualityLevel();

			model.EQLId = query.GetInteger("EQLId");
			model.GQId = query.GetInteger("GQId");
			model.LevelNum = query.GetInteger("LevelNum");
			model.ExpNum = query.GetInteger("ExpNum");
			// Columns are read by name, so every name read here must appear in the SELECT list in
			// GetList.
			model.EnchantingName = query.GetString("EnchantingName");

			return model;
		}

		/// <summary>
		/// 根据条件查询
		/// </summary>
		/// <param name="conditions">WHERE条件</param>
		/// <param name="Orders">ORDER BY排序，不需要排序传null</param>
		public static IList<DbModel.DictEquipQualityLevel> GetList(string conditions, string Orders) {
			string cacheKey = CACHE_DICT_EQUIP_QUALITY_LEVEL;
			if (!string.IsNullOrEmpty(conditions)) {
				cacheKey += "_" + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				cacheKey += "_" + Orders;
			}

			// A cached entry is returned as is, without re-reading Dict_Equip_Quality_Level.
			if (CacheManager.IsExist(cacheKey)) {
				return (IList<DbModel.DictEquipQualityLevel>)CacheManager.Get(cacheKey);
			}

			// Rows come back in SQLite's own order unless Orders is given.
			string sql = "SELECT EQLId,GQId,LevelNum,ExpNum,EnchantingName FROM Dict_Equip_Quality_Level";
			if (!string.IsNullOrEmpty(conditions)) {
				sql = sql + " WHERE " + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				sql = sql + " ORDER BY " + Orders;
			}

			SQLiteQuery query = SqliteGate.GetDao().Query(sql);

			IList<DbModel.DictEquipQualityLevel> list = new List<DbModel.DictEquipQualityLevel>();
			while(query.Step()) {
				DbModel.DictEquipQualityLevel model = GenerateModel(query);
				list.Add(model);
			}
			query.Release();
			query = null;

			// The same list object is both handed to the cache and returned to this caller.
			CacheManager.Set(cacheKey, list);
			return list;
		}
	}
}
