using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// Dict_Hero_Star数据映射类
	/// </summary>
	public class DictHeroStarDao {
		public DictHeroStarDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_HERO_STAR = "DictHeroStar";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictHeroStar GenerateModel(SQLiteQuery query) {
			DbModel.DictHeroStar model = new DbModel.DictHeroStar();

			model.HSId = query.GetInteger("HSId");
			model.StarId = query.GetInteger("StarId");
			model.HeroId = query.GetInteger("HeroId");
			// The three growth columns are read as doubles and narrowed to float.
			model.GrowUpSTR = (float)query.GetDouble("GrowUpSTR");
			model.GrowUpAGI = (float)query.GetDouble("GrowUpAGI");
			model.GrowUpINT = (float)query.GetDouble("GrowUpINT");

			return model;
		}

		/// <summary>
		/// 根据条件查询
		/// </summary>
		/// <param name="conditions">WHERE条件</param>
		/// <param name="Orders">ORDER BY排序，不需要排序传null</param>
		public static IList<DbModel.DictHeroStar> GetList(string conditions, string Orders) {
			// Null and empty inputs are both skipped. So GetList(null, null) and GetList("", "")
			// share the key "DictHeroStar" and both read the whole table.
			string cacheKey = CACHE_DICT_HERO_STAR;
			if (!string.IsNullOrEmpty(conditions)) {
				cacheKey += "_" + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				cacheKey += "_" + Orders;
			}

			if (CacheManager.IsExist(cacheKey)) {
				return (IList<DbModel.DictHeroStar>)CacheManager.Get(cacheKey);
			}

			string sql = "SELECT HSId,StarId,HeroId,GrowUpSTR,GrowUpAGI,GrowUpINT FROM Dict_Hero_Star";
			if (!string.IsNullOrEmpty(conditions)) {
				sql = sql + " WHERE " + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				sql = sql + " ORDER BY " + Orders;
			}

			SQLiteQuery query = SqliteGate.GetDao().Query(sql);

			IList<DbModel.DictHeroStar> list = new List<DbModel.DictHeroStar>();
			while(query.Step()) {
				DbModel.DictHeroStar model = GenerateModel(query);
				list.Add(model);
			}
			// Release comes only after Step has returned false, once every row has been copied
			// into a model.
			query.Release();
			query = null;

			CacheManager.Set(cacheKey, list);
			return list;
		}
	}
}
