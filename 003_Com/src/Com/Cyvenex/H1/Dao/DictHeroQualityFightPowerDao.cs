using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// Dict_Hero_Quality_Fight_Power数据映射类
	/// </summary>
	public class DictHeroQualityFightPowerDao {
		public DictHeroQualityFightPowerDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_HERO_QUALITY_FIGHT_POWER = "DictHeroQualityFightPower";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictHeroQualityFightPower GenerateModel(SQLiteQuery query) {
			DbModel.DictHeroQualityFightPower model = new DbModel.DictHeroQualityFightPower();

			model.HQFId = query.GetInteger("HQFId");
			model.HeroId = query.GetInteger("HeroId");
			model.HQId = query.GetInteger("HQId");
			// FightPower keeps the double here, unlike DictEquipLevelFightPowerDao, which narrows
			// it to float.
			model.FightPower = query.GetDouble("FightPower");

			return model;
		}

		/// <summary>
		/// 根据条件查询
		/// </summary>
		/// <param name="conditions">WHERE条件</param>
		/// <param name="Orders">ORDER BY排序，不需要排序传null</param>
		public static IList<DbModel.DictHeroQualityFightPower> GetList(string conditions, string Orders) {
			// With both arguments null or "", the key is just "DictHeroQualityFightPower" and the
			// whole table is loaded.
			string cacheKey = CACHE_DICT_HERO_QUALITY_FIGHT_POWER;
			if (!string.IsNullOrEmpty(conditions)) {
				cacheKey += "_" + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				cacheKey += "_" + Orders;
			}

			if (CacheManager.IsExist(cacheKey)) {
				return (IList<DbModel.DictHeroQualityFightPower>)CacheManager.Get(cacheKey);
			}

			// conditions and Orders must be SQLite fragments without the WHERE and ORDER BY
			// keywords.
			string sql = "SELECT HQFId,HeroId,HQId,FightPower FROM Dict_Hero_Quality_Fight_Power";
			if (!string.IsNullOrEmpty(conditions)) {
				sql = sql + " WHERE " + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				sql = sql + " ORDER BY " + Orders;
			}

			SQLiteQuery query = SqliteGate.GetDao().Query(sql);

			IList<DbModel.DictHeroQualityFightPower> list = new List<DbModel.DictHeroQualityFightPower>();
			while(query.Step()) {
				DbModel.DictHeroQualityFightPower model = GenerateModel(query);
				list.Add(model);
			}
			query.Release();
			query = null;

			// The same list object is cached and returned, including when it is empty.
			CacheManager.Set(cacheKey, list);
			return list;
		}
	}
}
