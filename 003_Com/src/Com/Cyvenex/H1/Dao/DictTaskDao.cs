/*
 * Reads rows of the SQLite table Dict_Task into DbModel.DictTask objects and caches them in
 * CacheManager. GetModel finds one row by TaskId. GetList finds rows by optional WHERE and ORDER
 * BY text, such as a filter on PreTaskId or a sort by OrderNum. Both use GenerateModel for the
 * column mapping. Each returns a cached result when its key, built from CACHE_DICT_TASK, is
 * already present.
 */
using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// 任务主表数据映射类
	/// </summary>
	public class DictTaskDao {
		public DictTaskDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_TASK = "DictTask";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictTask GenerateModel(SQLiteQuery query) {
			DbModel.DictTask model = new DbModel.DictTask();

			model.TaskId = query.GetInteger("TaskId");
			model.TTId = query.GetInteger("TTId");
			model.TaskName = query.GetString("TaskName");
			// IsVIPTask is read with GetString, so its value reaches the model as text rather than
			// as a number.
			model.IsVIPTask = query.GetString("IsVIPTask");
			model.OrderNum = query.GetInteger("OrderNum");
			model.PreTaskId = query.GetInteger("PreTaskId");
			model.LimitPlayerlevel = query.GetInteger("LimitPlayerlevel");
			model.TaskDesc = query.GetString("TaskDesc");

			return model;
		}

		/// <summary>
		/// 根据主键获取数据
		/// </summary>
		public static DbModel.DictTask GetModel(int TaskId) {
			// TaskId 101 gives "DictTask_101". DictTaskRewardDao keys start with "DictTaskReward",
			// so they differ from these.
			string cacheKey = CACHE_DICT_TASK + "_" + TaskId;
			if (CacheManager.IsExist(cacheKey)) {
				object o = CacheManager.Get(cacheKey);
				if (o != null) {
					return (DbModel.DictTask)o;
				}
				else {
					return null;
				}
			}

			DbModel.DictTask model = null;
			SQLiteQuery query = SqliteGate.GetDao().Query("SELECT TaskId,TTId,TaskName,IsVIPTask,OrderNum,PreTaskId,LimitPlayerlevel,TaskDesc FROM Dict_Task WHERE TaskId="+TaskId);
			if (query.Step ()){
				model = GenerateModel(query);
			}
			query.Release();
			query = null;

			// A null model is cached as well, so a TaskId with no row keeps returning null without
			// a query.
			CacheManager.Set(cacheKey, model);
			return model;
		}

		/// <summary>
		/// 根据条件查询
		/// </summary>
		/// <param name="conditions">WHERE条件</param>
		/// <param name="Orders">ORDER BY排序，不需要排序传null</param>
		public static IList<DbModel.DictTask> GetList(string conditions, string Orders) {
			string cacheKey = CACHE_DICT_TASK;
			if (!string.IsNullOrEmpty(conditions)) {
				cacheKey += "_" + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				cacheKey += "_" + Orders;
			}

			if (CacheManager.IsExist(cacheKey)) {
				return (IList<DbModel.DictTask>)CacheManager.Get(cacheKey);
			}

			// For conditions "TTId=2" and Orders "OrderNum" the SQL ends with "FROM Dict_Task
			// WHERE TTId=2 ORDER BY OrderNum".
			string sql = "SELECT TaskId,TTId,TaskName,IsVIPTask,OrderNum,PreTaskId,LimitPlayerlevel,TaskDesc FROM Dict_Task";
			if (!string.IsNullOrEmpty(conditions)) {
				sql = sql + " WHERE " + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				sql = sql + " ORDER BY " + Orders;
			}

			SQLiteQuery query = SqliteGate.GetDao().Query(sql);

			IList<DbModel.DictTask> list = new List<DbModel.DictTask>();
			while(query.Step()) {
				DbModel.DictTask model = GenerateModel(query);
				list.Add(model);
			}
			query.Release();
			query = null;

			CacheManager.Set(cacheKey, list);
			return list;
		}
	}
}
