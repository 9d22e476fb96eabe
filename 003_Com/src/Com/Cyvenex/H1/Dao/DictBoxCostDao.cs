using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// Dict_Box_Cost数据映射类
	/// </summary>
	public class DictBoxCostDao {
		public DictBoxCostDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_BOX_COST = "DictBoxCost";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictBoxCost GenerateModel(SQLiteQuery query) {
			DbModel.DictBoxCost model = new DbModel.DictBoxCost();

			model.BCId = query.GetInteger("BCId");
			model.BTId = query.GetInteger("BTId");
			model.ClassId = query.GetInteger("ClassId");
			model.ObjId = query.GetInteger("ObjId");
			model.PropId = query.GetInteger("PropId");
			// ValNum is narrowed to float while ValMaxNum keeps double precision, so comparing the
			// two mixes precisions.
			model.ValNum = (float)query.GetDouble("ValNum");
			model.ValMaxNum = query.GetDouble("ValMaxNum");
			model.ValType = query.GetString("ValType");

			return model;
		}

		/// <summary>
		/// 根据条件查询
		/// </summary>
		/// <param name="conditions">WHERE条件</param>
		/// <param name="Orders">ORDER BY排序，不需要排序传null</param>
		public static IList<DbModel.DictBoxCost> GetList(string conditions, string Orders) {
			// For example, conditions "BTId=3" and Orders "BCId" give the key
			// "DictBoxCost_BTId=3_BCId".
			string cacheKey = CACHE_DICT_BOX_COST;
			if (!string.IsNullOrEmpty(conditions)) {
				cacheKey += "_" + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				cacheKey += "_" + Orders;
			}

			if (CacheManager.IsExist(cacheKey)) {
				return (IList<DbModel.DictBoxCost>)CacheManager.Get(cacheKey);
			}

			string sql = "SELECT BCId,BTId,ClassId,ObjId,PropId,ValNum,ValMaxNum,ValType FROM Dict_Box_Cost";
			if (!string.IsNullOrEmpty(conditions)) {
				// conditions is inserted as raw SQL text.
				sql = sql + " WHERE " + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				// Null and empty Orders both leave the row order unspecified.
				sql = sql + " ORDER BY " + Orders;
			}

			SQLiteQuery query = SqliteGate.GetDao().Query(sql);

			IList<DbModel.DictBoxCost> list = new List<DbModel.DictBoxCost>();
			while(query.Step()) {
				DbModel.DictBoxCost model = GenerateModel(query);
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
