using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// Dict_Big_Copy数据映射类
	/// </summary>
	public class DictBigCopyDao {
		public DictBigCopyDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_BIG_COPY = "DictBigCopy";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictBigCopy GenerateModel(SQLiteQuery query) {
			DbModel.DictBigCopy model = new DbModel.DictBigCopy();

			// Every column read here must stay in step with the SELECT list in GetList.
			model.BCId = query.GetInteger("BCId");
			model.CopyClassId = query.GetInteger("CopyClassId");
			model.CopyPropId = query.GetInteger("CopyPropId");
			model.BigCopyName = query.GetString("BigCopyName");
			model.BattleLimit = query.GetInteger("BattleLimit");
			model.OrderId = query.GetInteger("OrderId");
			model.Background = query.GetString("Background");

			return model;
		}

		/// <summary>
		/// 根据条件查询
		/// </summary>
		/// <param name="conditions">WHERE条件</param>
		/// <param name="Orders">ORDER BY排序，不需要排序传null</param>
		public static IList<DbModel.DictBigCopy> GetList(string conditions, string Orders) {
			// For conditions "BCId=2" and Orders "OrderId", the key becomes
			// "DictBigCopy_BCId=2_OrderId".
			string cacheKey = CACHE_DICT_BIG_COPY;
			if (!string.IsNullOrEmpty(conditions)) {
				cacheKey += "_" + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				cacheKey += "_" + Orders;
			}

			if (CacheManager.IsExist(cacheKey)) {
				return (IList<DbModel.DictBigCopy>)CacheManager.Get(cacheKey);
			}

			string sql = "SELECT BCId,CopyClassId,CopyPropId,BigCopyName,BattleLimit,OrderId,Background FROM Dict_Big_Copy";
			if (!string.IsNullOrEmpty(conditions)) {
				// conditions is spliced in unchanged as the WHERE clause.
				sql = sql + " WHERE " + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				// With no Orders, the row order is unspecified. Pass for example "OrderId" to sort
				// by that column.
				sql = sql + " ORDER BY " + Orders;
			}

			SQLiteQuery query = SqliteGate.GetDao().Query(sql);

			IList<DbModel.DictBigCopy> list = new List<DbModel.DictBigCopy>();
			while(query.Step()) {
				DbModel.DictBigCopy model = GenerateModel(query);
				list.Add(model);
			}
			query.Release();
			query = null;

			// An empty list is stored like any other result.
			CacheManager.Set(cacheKey, list);
			return list;
		}
	}
}
