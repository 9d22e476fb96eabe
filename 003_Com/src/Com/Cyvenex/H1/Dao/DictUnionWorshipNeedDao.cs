using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// Dict_Union_Worship_Need数据映射类
	/// </summary>
	public class DictUnionWorshipNeedDao {
		public DictUnionWorshipNeedDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_UNION_WORSHIP_NEED = "DictUnionWorshipNeed";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictUnionWorshipNeed GenerateModel(SQLiteQuery query) {
			DbModel.DictUnionWorshipNeed model = new DbModel.DictUnionWorshipNeed();

			model.UWNId = query.GetInteger("UWNId");
			model.UWId = query.GetInteger("UWId");
			model.Type = query.GetString("Type");
			model.ClassId = query.GetInteger("ClassId");
			model.ObjId = query.GetInteger("ObjId");
			model.PropId = query.GetInteger("PropId");
			// ValNum is read as a double and narrowed to float, so values past float precision
			// come back rounded.
			model.ValNum = (float)query.GetDouble("ValNum");

			return model;
		}

		/// <summary>
		/// 根据条件查询
		/// </summary>
		/// <param name="conditions">WHERE条件</param>
		/// <param name="Orders">ORDER BY排序，不需要排序传null</param>
		public static IList<DbModel.DictUnionWorshipNeed> GetList(string conditions, string Orders) {
			// Differently written but equivalent conditions, such as "UWId=1" and "UWId = 1", get
			// separate cache entries and separate queries.
			string cacheKey = CACHE_DICT_UNION_WORSHIP_NEED;
			if (!string.IsNullOrEmpty(conditions)) {
				cacheKey += "_" + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				cacheKey += "_" + Orders;
			}

			if (CacheManager.IsExist(cacheKey)) {
				return (IList<DbModel.DictUnionWorshipNeed>)CacheManager.Get(cacheKey);
			}

			// These column names must match the names GenerateModel reads.
			string sql = "SELECT UWNId,UWId,Type,ClassId,ObjId,PropId,ValNum FROM Dict_Union_Worship_Need";
			if (!string.IsNullOrEmpty(conditions)) {
				// The conditions text is inserted as is after WHERE, and Orders after ORDER BY.
				sql = sql + " WHERE " + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				sql = sql + " ORDER BY " + Orders;
			}

			SQLiteQuery query = SqliteGate.GetDao().Query(sql);

			IList<DbModel.DictUnionWorshipNeed> list = new List<DbModel.DictUnionWorshipNeed>();
			while(query.Step()) {
				DbModel.DictUnionWorshipNeed model = GenerateModel(query);
				list.Add(model);
			}
			query.Release();
			query = null;

			// Zero rows still produces a cached empty list.
			CacheManager.Set(cacheKey, list);
			return list;
		}
	}
}
