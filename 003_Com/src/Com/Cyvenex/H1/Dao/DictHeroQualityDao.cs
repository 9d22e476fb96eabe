using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// Dict_Hero_Quality数据映射类
	/// </summary>
	public class DictHeroQualityDao {
		public DictHeroQualityDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_HERO_QUALITY = "DictHeroQuality";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictHeroQuality GenerateModel(SQLiteQuery query) {
			DbModel.DictHeroQuality model = new DbModel.DictHeroQuality();

			model.HQId = query.GetInteger("HQId");
			model.HQName = query.GetString("HQName");
			model.HQLevel = query.GetInteger("HQLevel");

			return model;
		}

		/// <summary>
		/// 根据主键获取数据
		/// </summary>
		public static DbModel.DictHeroQuality GetModel(int HQId) {
			// For example HQId 4 gives "DictHeroQuality_4".
			string cacheKey = CACHE_DICT_HERO_QUALITY + "_" + HQId;
			if (CacheManager.IsExist(cacheKey)) {
				return (DbModel.DictHeroQuality)CacheManager.Get(cacheKey);
			}

			DbModel.DictHeroQuality model = null;
			// The id is bound as a parameter rather than pasted into the text.
			SQLiteQuery query = SqliteGate.GetDao().Query("SELECT HQId,HQName,HQLevel FROM Dict_Hero_Quality WHERE HQId=@HQId");
			query.Bind("@HQId", HQId);
			// Only the first returned row is read.
			if (query.Step()) {
				model = GenerateModel(query);
			}
			query.Release();
			query = null;

			// When no row matches, null is stored and returned.
			CacheManager.Set(cacheKey, model);
			return model;
		}

		/// <summary>
		/// 根据条件查询
		/// </summary>
		/// <param name="conditions">WHERE条件</param>
		/// <param name="Orders">ORDER BY排序，不需要排序传null</param>
		public static IList<DbModel.DictHeroQuality> GetList(string conditions, string Orders) {
			// conditions and Orders enter the key as raw text, so each distinct spelling gets its
			// own entry.
			string cacheKey = CACHE_DICT_HERO_QUALITY;
			if (!string.IsNullOrEmpty(conditions)) {
				cacheKey += "_" + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				cacheKey += "_" + Orders;
			}

			if (CacheManager.IsExist(cacheKey)) {
				return (IList<DbModel.DictHeroQuality>)CacheManager.Get(cacheKey);
			}

			// conditions and Orders must be SQLite fragments without the WHERE and ORDER BY
			// keywords.
			string sql = "SELECT HQId,HQName,HQLevel FROM Dict_Hero_Quality";
			if (!string.IsNullOrEmpty(conditions)) {
				sql = sql + " WHERE " + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				sql = sql + " ORDER BY " + Orders;
			}

			SQLiteQuery query = SqliteGate.GetDao().Query(sql);

			IList<DbModel.DictHeroQuality> list = new List<DbModel.DictHeroQuality>();
			while(query.Step()) {
				DbModel.DictHeroQuality model = GenerateModel(query);
				list.Add(model);
			}
			query.Release();
			query = null;

			// The same list object is cached and returned, even when it is empty.
			CacheManager.Set(cacheKey, list);
			return list;
		}
	}
}
