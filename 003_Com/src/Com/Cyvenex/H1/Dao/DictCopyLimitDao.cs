using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// Dict_Copy_Limit数据映射类
	/// </summary>
	public class DictCopyLimitDao {
		/// <summary>
		/// All members are static; an instance of this class holds no state.
		/// </summary>
		public DictCopyLimitDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_COPY_LIMIT = "DictCopyLimit";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictCopyLimit GenerateModel(SQLiteQuery query) {
			DbModel.DictCopyLimit model = new DbModel.DictCopyLimit();

			model.CLId = query.GetInteger("CLId");
			model.CId = query.GetInteger("CId");
			model.ClassId = query.GetInteger("ClassId");
			model.ObjId = query.GetInteger("ObjId");
			model.PropId = query.GetInteger("PropId");
			// ValNum is narrowed from double to float, so it keeps only about seven significant
			// digits.
			model.ValNum = (float)query.GetDouble("ValNum");

			return model;
		}

		/// <summary>
		/// 根据条件查询
		/// </summary>
		/// <param name="conditions">WHERE条件</param>
		/// <param name="Orders">ORDER BY排序，不需要排序传null</param>
		public static IList<DbModel.DictCopyLimit> GetList(string conditions, string Orders) {
			// The key is the table tag plus each non-empty part. For example ("CId=3", "CLId")
			// gives "DictCopyLimit_CId=3_CLId". Null and "" both add nothing.
			string cacheKey = CACHE_DICT_COPY_LIMIT;
			if (!string.IsNullOrEmpty(conditions)) {
				cacheKey += "_" + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				cacheKey += "_" + Orders;
			}

			// A hit returns without touching the database, so rows changed later are not seen
			// under this key.
			if (CacheManager.IsExist(cacheKey)) {
				return (IList<DbModel.DictCopyLimit>)CacheManager.Get(cacheKey);
			}

			string sql = "SELECT CLId,CId,ClassId,ObjId,PropId,ValNum FROM Dict_Copy_Limit";
			if (!string.IsNullOrEmpty(conditions)) {
				sql = sql + " WHERE " + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				sql = sql + " ORDER BY " + Orders;
			}

			SQLiteQuery query = SqliteGate.GetDao().Query(sql);

			IList<DbModel.DictCopyLimit> list = new List<DbModel.DictCopyLimit>();
			while(query.Step()) {
				DbModel.DictCopyLimit model = GenerateModel(query);
				list.Add(model);
			}
			query.Release();
			query = null;

			CacheManager.Set(cacheKey, list);
			return list;
		}
	}
}
