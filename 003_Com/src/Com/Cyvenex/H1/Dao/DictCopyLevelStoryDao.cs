using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// Dict_Copy_Level_Story数据映射类
	/// </summary>
	public class DictCopyLevelStoryDao {
		public DictCopyLevelStoryDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_COPY_LEVEL_STORY = "DictCopyLevelStory";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictCopyLevelStory GenerateModel(SQLiteQuery query) {
			DbModel.DictCopyLevelStory model = new DbModel.DictCopyLevelStory();

			// These column names must stay in step with the SELECT list in GetList.
			model.CLSId = query.GetInteger("CLSId");
			model.CLId = query.GetInteger("CLId");
			model.HeroId = query.GetInteger("HeroId");
			model.Content = query.GetString("Content");
			model.OrderNum = query.GetInteger("OrderNum");

			return model;
		}

		/// <summary>
		/// 根据条件查询
		/// </summary>
		/// <param name="conditions">WHERE条件</param>
		/// <param name="Orders">ORDER BY排序，不需要排序传null</param>
		public static IList<DbModel.DictCopyLevelStory> GetList(string conditions, string Orders) {
			// For example, conditions "CLId=4" and Orders "OrderNum" give the key
			// "DictCopyLevelStory_CLId=4_OrderNum".
			string cacheKey = CACHE_DICT_COPY_LEVEL_STORY;
			if (!string.IsNullOrEmpty(conditions)) {
				cacheKey += "_" + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				cacheKey += "_" + Orders;
			}

			if (CacheManager.IsExist(cacheKey)) {
				return (IList<DbModel.DictCopyLevelStory>)CacheManager.Get(cacheKey);
			}

			string sql = "SELECT CLSId,CLId,HeroId,Content,OrderNum FROM Dict_Copy_Level_Story";
			if (!string.IsNullOrEmpty(conditions)) {
				// conditions is inserted as raw SQL text.
				sql = sql + " WHERE " + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				// Story lines follow OrderNum only if it is passed here. Otherwise the order is
				// unspecified.
				sql = sql + " ORDER BY " + Orders;
			}

			SQLiteQuery query = SqliteGate.GetDao().Query(sql);

			IList<DbModel.DictCopyLevelStory> list = new List<DbModel.DictCopyLevelStory>();
			while(query.Step()) {
				DbModel.DictCopyLevelStory model = GenerateModel(query);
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
