using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// Dict_Arena_Reward数据映射类
	/// </summary>
	public class DictArenaRewardDao {
		public DictArenaRewardDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_ARENA_REWARD = "DictArenaReward";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictArenaReward GenerateModel(SQLiteQuery query) {
			DbModel.DictArenaReward model = new DbModel.DictArenaReward();

			model.ARId = query.GetInteger("ARId");
			model.Type = query.GetInteger("Type");
			model.Rank = query.GetInteger("Rank");
			model.RankMax = query.GetInteger("RankMax");
			model.ClassId = query.GetInteger("ClassId");
			model.ObjId = query.GetInteger("ObjId");
			model.PropId = query.GetInteger("PropId");
			// ValNum stays a double here, unlike the tables that narrow it to float.
			model.ValNum = query.GetDouble("ValNum");
			model.ValType = query.GetString("ValType");

			return model;
		}

		/// <summary>
		/// 根据条件查询
		/// </summary>
		/// <param name="conditions">WHERE条件</param>
		/// <param name="Orders">ORDER BY排序，不需要排序传null</param>
		public static IList<DbModel.DictArenaReward> GetList(string conditions, string Orders) {
			// Keys are built from the raw strings, so "Type=1" and "Type = 1" are queried and
			// cached separately. An example key is "DictArenaReward_Type=1_Rank".
			string cacheKey = CACHE_DICT_ARENA_REWARD;
			if (!string.IsNullOrEmpty(conditions)) {
				cacheKey += "_" + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				cacheKey += "_" + Orders;
			}

			if (CacheManager.IsExist(cacheKey)) {
				return (IList<DbModel.DictArenaReward>)CacheManager.Get(cacheKey);
			}

			string sql = "SELECT ARId,Type,Rank,RankMax,ClassId,ObjId,PropId,ValNum,ValType FROM Dict_Arena_Reward";
			if (!string.IsNullOrEmpty(conditions)) {
				// This is raw SQL text, and any column it names must exist in Dict_Arena_Reward.
				sql = sql + " WHERE " + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				// Null and the empty string both mean no ordering, because IsNullOrEmpty treats
				// them alike.
				sql = sql + " ORDER BY " + Orders;
			}

			SQLiteQuery query = SqliteGate.GetDao().Query(sql);

			IList<DbModel.DictArenaReward> list = new List<DbModel.DictArenaReward>();
			while(query.Step()) {
				DbModel.DictArenaReward model = GenerateModel(query);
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
