using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// Dict_Goods_Compound_Rule数据映射类
	/// </summary>
	public class DictGoodsCompoundRuleDao {
		public DictGoodsCompoundRuleDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_GOODS_COMPOUND_RULE = "DictGoodsCompoundRule";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictGoodsCompoundRule GenerateModel(SQLiteQuery query) {
			DbModel.DictGoodsCompoundRule model = new DbModel.DictGoodsCompoundRule();

			model.GCRId = query.GetInteger("GCRId");
			model.GoodsId = query.GetInteger("GoodsId");
			model.NeedGoodsId = query.GetInteger("NeedGoodsId");
			model.NeedNum = query.GetInteger("NeedNum");

			return model;
		}

		/// <summary>
		/// 根据条件查询
		/// </summary>
		/// <param name="conditions">WHERE条件</param>
		/// <param name="Orders">ORDER BY排序，不需要排序传null</param>
		public static IList<DbModel.DictGoodsCompoundRule> GetList(string conditions, string Orders) {
			// The key joins the non-empty arguments with "_". For example ("GoodsId=5", null)
			// gives "DictGoodsCompoundRule_GoodsId=5".
			string cacheKey = CACHE_DICT_GOODS_COMPOUND_RULE;
			if (!string.IsNullOrEmpty(conditions)) {
				cacheKey += "_" + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				cacheKey += "_" + Orders;
			}

			if (CacheManager.IsExist(cacheKey)) {
				return (IList<DbModel.DictGoodsCompoundRule>)CacheManager.Get(cacheKey);
			}

			// conditions and Orders are appended as written, without the WHERE or ORDER BY
			// keyword.
			string sql = "SELECT GCRId,GoodsId,NeedGoodsId,NeedNum FROM Dict_Goods_Compound_Rule";
			if (!string.IsNullOrEmpty(conditions)) {
				sql = sql + " WHERE " + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				sql = sql + " ORDER BY " + Orders;
			}

			SQLiteQuery query = SqliteGate.GetDao().Query(sql);

			// The list keeps the row order of the query, so without Orders the order is whatever
			// SQLite returns.
			IList<DbModel.DictGoodsCompoundRule> list = new List<DbModel.DictGoodsCompoundRule>();
			while(query.Step()) {
				DbModel.DictGoodsCompoundRule model = GenerateModel(query);
				list.Add(model);
			}
			query.Release();
			query = null;

			// The list is cached even when empty.
			CacheManager.Set(cacheKey, list);
			return list;
		}
	}
}
