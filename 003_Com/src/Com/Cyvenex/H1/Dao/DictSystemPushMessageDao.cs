/*
 * Loads rows of the SQLite table Dict_System_Push_Message into DbModel.DictSystemPushMessage
 * objects and caches them. GetModel selects one row by SPMId, and GetList selects rows matching
 * WHERE and ORDER BY text from the caller. Both map each row with GenerateModel. The result,
 * whether a model, null or a list, is saved in CacheManager under a key prefixed with
 * CACHE_DICT_SYSTEM_PUSH_MESSAGE, which is checked before any query runs.
 */
using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// 广播数据映射类
	/// </summary>
	public class DictSystemPushMessageDao {
		public DictSystemPushMessageDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_SYSTEM_PUSH_MESSAGE = "DictSystemPushMessage";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictSystemPushMessage GenerateModel(SQLiteQuery query) {
			DbModel.DictSystemPushMessage model = new DbModel.DictSystemPushMessage();

			// Days and Time are read with GetString and kept as text. Only SPMId and MsgType are
			// read as integers.
			model.SPMId = query.GetInteger("SPMId");
			model.MsgType = query.GetInteger("MsgType");
			model.MsgName = query.GetString("MsgName");
			model.MsgText = query.GetString("MsgText");
			model.Days = query.GetString("Days");
			model.Time = query.GetString("Time");
			model.StaticName = query.GetString("StaticName");

			return model;
		}

		/// <summary>
		/// 根据主键获取数据
		/// </summary>
		public static DbModel.DictSystemPushMessage GetModel(int SPMId) {
			// SPMId 1 gives the key "DictSystemPushMessage_1".
			string cacheKey = CACHE_DICT_SYSTEM_PUSH_MESSAGE + "_" + SPMId;
			if (CacheManager.IsExist(cacheKey)) {
				object o = CacheManager.Get(cacheKey);
				if (o != null) {
					return (DbModel.DictSystemPushMessage)o;
				}
				else {
					return null;
				}
			}

			DbModel.DictSystemPushMessage model = null;
			// The seven columns selected here must be the ones GenerateModel reads by name.
			SQLiteQuery query = SqliteGate.GetDao().Query("SELECT SPMId,MsgType,MsgName,MsgText,Days,Time,StaticName FROM Dict_System_Push_Message WHERE SPMId="+SPMId);
			if (query.Step ()){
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
		public static IList<DbModel.DictSystemPushMessage> GetList(string conditions, string Orders) {
			string cacheKey = CACHE_DICT_SYSTEM_PUSH_MESSAGE;
			// The filter text is part of the key, so "MsgType=1" and "MsgType = 1" are cached
			// separately even though they select the same rows.
			if (!string.IsNullOrEmpty(conditions)) {
				cacheKey += "_" + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				cacheKey += "_" + Orders;
			}

			if (CacheManager.IsExist(cacheKey)) {
				return (IList<DbModel.DictSystemPushMessage>)CacheManager.Get(cacheKey);
			}

			string sql = "SELECT SPMId,MsgType,MsgName,MsgText,Days,Time,StaticName FROM Dict_System_Push_Message";
			if (!string.IsNullOrEmpty(conditions)) {
				sql = sql + " WHERE " + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				sql = sql + " ORDER BY " + Orders;
			}

			SQLiteQuery query = SqliteGate.GetDao().Query(sql);

			IList<DbModel.DictSystemPushMessage> list = new List<DbModel.DictSystemPushMessage>();
			// Each Step advances to the next row, and GenerateModel reads the current one.
			while(query.Step()) {
				DbModel.DictSystemPushMessage model = GenerateModel(query);
				list.Add(model);
			}
			query.Release();
			query = null;

			CacheManager.Set(cacheKey, list);
			return list;
		}
	}
}
