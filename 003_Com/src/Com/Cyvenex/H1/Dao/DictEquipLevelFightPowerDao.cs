using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// Dict_Equip_Level_Fight_Power数据映射类
	/// </summary>
	public class DictEquipLevelFightPowerDao {
		public DictEquipLevelFightPowerDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_EQUIP_LEVEL_FIGHT_POWER = "DictEquipLevelFightPower";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictEquipLevelFightPower GenerateModel(SQLiteQuery query) {
			DbModel.DictEquipLevelFightPower model = new DbModel.DictEquipLevelFightPower();

			model.ELFId = query.GetInteger("ELFId");
			model.GoodsId = query.GetInteger("GoodsId");
			model.LevelId = query.GetInteger("LevelId");
			// FightPower is narrowed to float here, while DictHeroQualityFightPowerDao keeps the
			// double.
			model.FightPower = (float)query.GetDouble("FightPower");

			return model;
		}

		/// <summary>
		/// 根据条件查询
		/// </summary>
		/// <param name="conditions">WHERE条件</param>
		/// <param name="Orders">ORDER BY排序，不需要排序传null</param>
		public static IList<DbModel.DictEquipLevelFightPower> GetList(string conditions, string Orders) {
			// With both arguments null or "", the key is just "DictEquipLevelFightPower" and the
			// whole table is loaded.
			string cacheKey = CACHE_DICT_EQUIP_LEVEL_FIGHT_POWER;
			if (!string.IsNullOrEmpty(conditions)) {
				cacheKey += "_" + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				cacheKey += "_" + Orders;
			}

			if (CacheManager.IsExist(cacheKey)) {
				return (IList<DbModel.DictEquipLevelFightPower>)CacheManager.Get(cacheKey);
			}

			string sql = "SELECT ELFId,GoodsId,LevelId,FightPower FROM Dict_Equip_Level_Fight_Power";
			if (!string.IsNullOrEmpty(conditions)) {
				sql = sql + " WHERE " + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				sql = sql + " ORDER BY " + Orders;
			}

			SQLiteQuery query = SqliteGate.GetDao().Query(sql);

			IList<DbModel.DictEquipLevelFightPower> list = new List<DbModel.DictEquipLevelFightPower>();
			// Each Step moves to the next row. GenerateModel reads the current row, so it runs
			// only after Step returns true.
			while(query.Step()) {
				DbModel.DictEquipLevelFightPower model = GenerateModel(query);
				list.Add(model);
			}
			// The query is released only after every row has been read into the list.
			query.Release();
			query = null;

			CacheManager.Set(cacheKey, list);
			return list;
		}
	}
}
