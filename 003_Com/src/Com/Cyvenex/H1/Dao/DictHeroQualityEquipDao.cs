using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// Dict_Hero_Quality_Equip数据映射类
	/// </summary>
	public class DictHeroQualityEquipDao {
		public DictHeroQualityEquipDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_HERO_QUALITY_EQUIP = "DictHeroQualityEquip";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictHeroQualityEquip GenerateModel(SQLiteQuery query) {
			DbModel.DictHeroQualityEquip model = new DbModel.DictHeroQualityEquip();

			model.HQGId = query.GetInteger("HQGId");
			model.HeroId = query.GetInteger("HeroId");
			model.HQId = query.GetInteger("HQId");
			model.EquipLocation = query.GetInteger("EquipLocation");
			model.GoodsId = query.GetInteger("GoodsId");

			return model;
		}

		/// <summary>
		/// 根据条件查询
		/// </summary>
		/// <param name="conditions">WHERE条件</param>
		/// <param name="Orders">ORDER BY排序，不需要排序传null</param>
		public static IList<DbModel.DictHeroQualityEquip> GetList(string conditions, string Orders) {
			// For example ("HeroId=7", "EquipLocation") gives
			// "DictHeroQualityEquip_HeroId=7_EquipLocation".
			string cacheKey = CACHE_DICT_HERO_QUALITY_EQUIP;
			if (!string.IsNullOrEmpty(conditions)) {
				cacheKey += "_" + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				cacheKey += "_" + Orders;
			}

			if (CacheManager.IsExist(cacheKey)) {
				return (IList<DbModel.DictHeroQualityEquip>)CacheManager.Get(cacheKey);
			}

			// conditions and Orders are appended as written; null and "" leave out their clause.
			string sql = "SELECT HQGId,HeroId,HQId,EquipLocation,GoodsId FROM Dict_Hero_Quality_Equip";
			if (!string.IsNullOrEmpty(conditions)) {
				sql = sql + " WHERE " + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				sql = sql + " ORDER BY " + Orders;
			}

			SQLiteQuery query = SqliteGate.GetDao().Query(sql);

			IList<DbModel.DictHeroQualityEquip> list = new List<DbModel.DictHeroQualityEquip>();
			// Rows are added in query order, so without Orders the order is whatever SQLite
			// returns.
			while(query.Step()) {
				DbModel.DictHeroQualityEquip model = GenerateModel(query);
				list.Add(model);
			}
			query.Release();
			query = null;

			// When no rows match, an empty list is cached and returned, not null.
			CacheManager.Set(cacheKey, list);
			return list;
		}
	}
}
