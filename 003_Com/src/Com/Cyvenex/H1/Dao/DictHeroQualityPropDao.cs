using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// Dict_Hero_Quality_Prop数据映射类
	/// </summary>
	public class DictHeroQualityPropDao {
		public DictHeroQualityPropDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_HERO_QUALITY_PROP = "DictHeroQualityProp";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictHeroQualityProp GenerateModel(SQLiteQuery query) {
			// Reads the row the query is currently on, so call it only after Step has returned
			// true. ValNum is stored as a double and narrowed to float here.
			DbModel.DictHeroQualityProp model = new DbModel.DictHeroQualityProp();

			model.HQPId = query.GetInteger("HQPId");
			model.HeroId = query.GetInteger("HeroId");
			model.HQId = query.GetInteger("HQId");
			model.PropId = query.GetInteger("PropId");
			model.ValNum = (float)query.GetDouble("ValNum");
			model.ValType = query.GetString("ValType");

			return model;
		}

		/// <summary>
		/// 根据条件查询
		/// </summary>
		/// <param name="conditions">WHERE条件</param>
		/// <param name="Orders">ORDER BY排序，不需要排序传null</param>
		public static IList<DbModel.DictHeroQualityProp> GetList(string conditions, string Orders) {
			// The key is the literal text of both clauses. For example, conditions "HeroId=3" and
			// Orders "HQId" give "DictHeroQualityProp_HeroId=3_HQId", while "HeroId = 3" makes a
			// separate entry.
			string cacheKey = CACHE_DICT_HERO_QUALITY_PROP;
			if (!string.IsNullOrEmpty(conditions)) {
				cacheKey += "_" + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				cacheKey += "_" + Orders;
			}

			if (CacheManager.IsExist(cacheKey)) {
				return (IList<DbModel.DictHeroQualityProp>)CacheManager.Get(cacheKey);
			}

			string sql = "SELECT HQPId,HeroId,HQId,PropId,ValNum,ValType FROM Dict_Hero_Quality_Prop";
			if (!string.IsNullOrEmpty(conditions)) {
				// conditions goes in as raw SQL, so pass the clause body without the WHERE
				// keyword.
				sql = sql + " WHERE " + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				sql = sql + " ORDER BY " + Orders;
			}

			SQLiteQuery query = SqliteGate.GetDao().Query(sql);

			IList<DbModel.DictHeroQualityProp> list = new List<DbModel.DictHeroQualityProp>();
			while(query.Step()) {
				DbModel.DictHeroQualityProp model = GenerateModel(query);
				list.Add(model);
			}
			query.Release();
			query = null;

			CacheManager.Set(cacheKey, list);
			return list;
		}
	}
}
