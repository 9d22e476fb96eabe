using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// Dict_VIP_Func_Desc数据映射类
	/// </summary>
	public class DictVIPFuncDescDao {
		public DictVIPFuncDescDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_VIP_FUNC_DESC = "DictVIPFuncDesc";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictVIPFuncDesc GenerateModel(SQLiteQuery query) {
			DbModel.DictVIPFuncDesc model = new DbModel.DictVIPFuncDesc();

			model.VFDId = query.GetInteger("VFDId");
			model.VLId = query.GetInteger("VLId");
			model.FuncDesc = query.GetString("FuncDesc");
			model.ViewNum = query.GetInteger("ViewNum");

			return model;
		}

		/// <summary>
		/// 根据条件查询
		/// </summary>
		/// <param name="conditions">WHERE条件</param>
		/// <param name="Orders">ORDER BY排序，不需要排序传null</param>
		public static IList<DbModel.DictVIPFuncDesc> GetList(string conditions, string Orders) {
			// Null and empty arguments add no suffix to the key, so both map to the same entry.
			string cacheKey = CACHE_DICT_VIP_FUNC_DESC;
			if (!string.IsNullOrEmpty(conditions)) {
				cacheKey += "_" + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				cacheKey += "_" + Orders;
			}

			if (CacheManager.IsExist(cacheKey)) {
				return (IList<DbModel.DictVIPFuncDesc>)CacheManager.Get(cacheKey);
			}

			// These columns must match the names GenerateModel reads.
			string sql = "SELECT VFDId,VLId,FuncDesc,ViewNum FROM Dict_VIP_Func_Desc";
			if (!string.IsNullOrEmpty(conditions)) {
				// The conditions text is used verbatim after WHERE.
				sql = sql + " WHERE " + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				sql = sql + " ORDER BY " + Orders;
			}

			SQLiteQuery query = SqliteGate.GetDao().Query(sql);

			IList<DbModel.DictVIPFuncDesc> list = new List<DbModel.DictVIPFuncDesc>();
			while(query.Step()) {
				DbModel.DictVIPFuncDesc model = GenerateModel(query);
				list.Add(model);
			}
			query.Release();
			query = null;

			// Empty lists are cached, so later calls return them without querying.
			CacheManager.Set(cacheKey, list);
			return list;
		}
	}
}
