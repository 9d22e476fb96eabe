/*
 * Reads the SQLite table Dict_Task_Reward into DbModel.DictTaskReward objects and keeps the
 * results in CacheManager. GetModel loads one row by its TRId. GetList loads the rows matching
 * WHERE and ORDER BY text from the caller, for example all rows of one TaskId. GenerateModel maps
 * each row for both. Each method saves its result under a key built from CACHE_DICT_TASK_REWARD,
 * so an identical later call is served from the cache.
 */
using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// 任务奖励数据映射类
	/// </summary>
	public class DictTaskRewardDao {
		public DictTaskRewardDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_TASK_REWARD = "DictTaskReward";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictTaskReward GenerateModel(SQLiteQuery query) {
			DbModel.DictTaskReward model = new DbModel.DictTaskReward();

			model.TRId = query.GetInteger("TRId");
			model.TaskId = query.GetInteger("TaskId");
			model.TTarId = query.GetInteger("TTarId");
			model.ClassId = query.GetInteger("ClassId");
			model.ObjId = query.GetInteger("ObjId");
			model.PropId = query.GetInteger("PropId");
			// ValNum is the only column read with GetDouble, so it can hold fractional values.
			// ValType is read as text.
			model.ValNum = query.GetDouble("ValNum");
			model.ValType = query.GetString("ValType");

			return model;
		}

		/// <summary>
		/// 根据主键获取数据
		/// </summary>
		public static DbModel.DictTaskReward GetModel(int TRId) {
			// TRId 9 gives the key "DictTaskReward_9".
			string cacheKey = CACHE_DICT_TASK_REWARD + "_" + TRId;
			if (CacheManager.IsExist(cacheKey)) {
				object o = CacheManager.Get(cacheKey);
				if (o != null) {
					return (DbModel.DictTaskReward)o;
				}
				else {
					return null;
				}
			}

			DbModel.DictTaskReward model = null;
			SQLiteQuery query = SqliteGate.GetDao().Query("SELECT TRId,TaskId,TTarId,ClassId,ObjId,PropId,ValNum,ValType FROM Dict_Task_Reward WHERE TRId="+TRId);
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
		public static IList<DbModel.DictTaskReward> GetList(string conditions, string Orders) {
			// GetList("TaskId=3", null) uses the key "DictTaskReward_TaskId=3" and runs "... FROM
			// Dict_Task_Reward WHERE TaskId=3".
			string cacheKey = CACHE_DICT_TASK_REWARD;
			if (!string.IsNullOrEmpty(conditions)) {
				cacheKey += "_" + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				cacheKey += "_" + Orders;
			}

			if (CacheManager.IsExist(cacheKey)) {
				return (IList<DbModel.DictTaskReward>)CacheManager.Get(cacheKey);
			}

			string sql = "SELECT TRId,TaskId,TTarId,ClassId,ObjId,PropId,ValNum,ValType FROM Dict_Task_Reward";
			if (!string.IsNullOrEmpty(conditions)) {
				sql = sql + " WHERE " + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				sql = sql + " ORDER BY " + Orders;
			}

			SQLiteQuery query = SqliteGate.GetDao().Query(sql);

			IList<DbModel.DictTaskReward> list = new List<DbModel.DictTaskReward>();
			// If no rows match, the list stays empty, and that empty list is cached like any
			// other.
			while(query.Step()) {
				DbModel.DictTaskReward model = GenerateModel(query);
				list.Add(model);
			}
			query.Release();
			query = null;

			CacheManager.Set(cacheKey, list);
			return list;
		}
	}
}
