using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// Dict_VIP_Auth数据映射类
	/// </summary>
	public class DictVIPAuthDao {
		public DictVIPAuthDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_VIP_AUTH = "DictVIPAuth";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictVIPAuth GenerateModel(SQLiteQuery query) {
			DbModel.DictVIPAuth model = new DbModel.DictVIPAuth();

			model.VAId = query.GetInteger("VAId");
			model.VLId = query.GetInteger("VLId");
			model.ClassId = query.GetInteger("ClassId");
			model.ObjId = query.GetInteger("ObjId");
			model.PropId = query.GetInteger("PropId");
			// Here ValNum is read as an integer, unlike the tables that read it as a narrowed
			// double, so fractional values are not kept.
			model.ValNum = query.GetInteger("ValNum");
			model.ValType = query.GetString("ValType");
			model.OpenLvl = query.GetInteger("OpenLvl");

			return model;
		}

		/// <summary>
		/// 根据条件查询
		/// </summary>
		/// <param name="conditions">WHERE条件</param>
		/// <param name="Orders">ORDER BY排序，不需要排序传null</param>
		public static IList<DbModel.DictVIPAuth> GetList(string conditions, string Orders) {
			// The key combines the table tag with the raw conditions and Orders text. For example,
			// ("VLId=2", "OpenLvl") gives "DictVIPAuth_VLId=2_OpenLvl".
			string cacheKey = CACHE_DICT_VIP_AUTH;
			if (!string.IsNullOrEmpty(conditions)) {
				cacheKey += "_" + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				cacheKey += "_" + Orders;
			}

			if (CacheManager.IsExist(cacheKey)) {
				return (IList<DbModel.DictVIPAuth>)CacheManager.Get(cacheKey);
			}

			// The column list must stay in step with the names read in GenerateModel.
			string sql = "SELECT VAId,VLId,ClassId,ObjId,PropId,ValNum,ValType,OpenLvl FROM Dict_VIP_Auth";
			if (!string.IsNullOrEmpty(conditions)) {
				// The conditions text is appended verbatim.
				sql = sql + " WHERE " + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				sql = sql + " ORDER BY " + Orders;
			}

			SQLiteQuery query = SqliteGate.GetDao().Query(sql);

			IList<DbModel.DictVIPAuth> list = new List<DbModel.DictVIPAuth>();
			while(query.Step()) {
				DbModel.DictVIPAuth model = GenerateModel(query);
				list.Add(model);
			}
			query.Release();
			query = null;

			// A list with zero rows is cached as well.
			CacheManager.Set(cacheKey, list);
			return list;
		}
	}
}
