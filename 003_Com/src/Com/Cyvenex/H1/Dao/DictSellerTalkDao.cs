using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// Dict_Seller_Talk数据映射类
	/// </summary>
	public class DictSellerTalkDao {
		public DictSellerTalkDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_SELLER_TALK = "DictSellerTalk";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictSellerTalk GenerateModel(SQLiteQuery query) {
			DbModel.DictSellerTalk model = new DbModel.DictSellerTalk();

			model.STId = query.GetInteger("STId");
			model.SSId = query.GetInteger("SSId");
			model.TalkType = query.GetInteger("TalkType");
			model.Content = query.GetString("Content");

			return model;
		}

		/// <summary>
		/// 根据主键获取数据
		/// </summary>
		public static DbModel.DictSellerTalk GetModel(int STId) {
			// The entry is keyed by id, e.g. STId 15 gives "DictSellerTalk_15". GetList entries
			// use their own keys, so the two methods cache independently.
			string cacheKey = CACHE_DICT_SELLER_TALK + "_" + STId;
			if (CacheManager.IsExist(cacheKey)) {
				return (DbModel.DictSellerTalk)CacheManager.Get(cacheKey);
			}

			// This is null when STId matches no row, and that null is cached and returned.
			DbModel.DictSellerTalk model = null;
			SQLiteQuery query = SqliteGate.GetDao().Query("SELECT STId,SSId,TalkType,Content FROM Dict_Seller_Talk WHERE STId=@STId");
			query.Bind("@STId", STId);
			if (query.Step()) {
				model = GenerateModel(query);
			}
			query.Release();
			query = null;

			CacheManager.Set(cacheKey, model);
			return model;
		}

		/// <summary>
		/// 根据条件查询
		/// </summary>
		/// <param name="conditions">WHERE条件</param>
		/// <param name="Orders">ORDER BY排序，不需要排序传null</param>
		public static IList<DbModel.DictSellerTalk> GetList(string conditions, string Orders) {
			// conditions and Orders enter the key in the same order as they enter the SQL. For
			// example, conditions "SSId=3" and Orders "STId" give "DictSellerTalk_SSId=3_STId".
			string cacheKey = CACHE_DICT_SELLER_TALK;
			if (!string.IsNullOrEmpty(conditions)) {
				cacheKey += "_" + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				cacheKey += "_" + Orders;
			}

			if (CacheManager.IsExist(cacheKey)) {
				return (IList<DbModel.DictSellerTalk>)CacheManager.Get(cacheKey);
			}

			string sql = "SELECT STId,SSId,TalkType,Content FROM Dict_Seller_Talk";
			if (!string.IsNullOrEmpty(conditions)) {
				sql = sql + " WHERE " + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				sql = sql + " ORDER BY " + Orders;
			}

			SQLiteQuery query = SqliteGate.GetDao().Query(sql);

			IList<DbModel.DictSellerTalk> list = new List<DbModel.DictSellerTalk>();
			while(query.Step()) {
				DbModel.DictSellerTalk model = GenerateModel(query);
				list.Add(model);
			}
			query.Release();
			query = null;

			// The list is cached after Release, and an empty list is stored the same as a full
			// one.
			CacheManager.Set(cacheKey, list);
			return list;
		}
	}
}
