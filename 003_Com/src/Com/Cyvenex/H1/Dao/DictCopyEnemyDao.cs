using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// Dict_Copy_Enemy数据映射类
	/// </summary>
	public class DictCopyEnemyDao {
		public DictCopyEnemyDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_COPY_ENEMY = "DictCopyEnemy";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictCopyEnemy GenerateModel(SQLiteQuery query) {
			DbModel.DictCopyEnemy model = new DbModel.DictCopyEnemy();

			model.CEId = query.GetInteger("CEId");
			model.CLId = query.GetInteger("CLId");
			model.HeroId = query.GetInteger("HeroId");
			model.HeroStarId = query.GetInteger("HeroStarId");
			model.HQId = query.GetInteger("HQId");
			model.HeroLev = query.GetInteger("HeroLev");
			// Any non-zero value marks a boss, not just 1.
			model.IsBoss = query.GetInteger("IsBoss") != 0;
			model.BattleOrder = query.GetInteger("BattleOrder");
			model.DropMoney = query.GetInteger("DropMoney");
			// The stored double is narrowed to float.
			model.HQInfluence = (float)query.GetDouble("HQInfluence");

			return model;
		}

		/// <summary>
		/// 根据条件查询
		/// </summary>
		/// <param name="conditions">WHERE条件</param>
		/// <param name="Orders">ORDER BY排序，不需要排序传null</param>
		public static IList<DbModel.DictCopyEnemy> GetList(string conditions, string Orders) {
			// For example, conditions "CLId=4" and Orders "BattleOrder" give the key
			// "DictCopyEnemy_CLId=4_BattleOrder".
			string cacheKey = CACHE_DICT_COPY_ENEMY;
			if (!string.IsNullOrEmpty(conditions)) {
				cacheKey += "_" + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				cacheKey += "_" + Orders;
			}

			if (CacheManager.IsExist(cacheKey)) {
				return (IList<DbModel.DictCopyEnemy>)CacheManager.Get(cacheKey);
			}

			string sql = "SELECT CEId,CLId,HeroId,HeroStarId,HQId,HeroLev,IsBoss,BattleOrder,DropMoney,HQInfluence FROM Dict_Copy_Enemy";
			if (!string.IsNullOrEmpty(conditions)) {
				// conditions is inserted as raw SQL text.
				sql = sql + " WHERE " + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				// Without Orders, for example "BattleOrder", the enemy order is unspecified.
				sql = sql + " ORDER BY " + Orders;
			}

			SQLiteQuery query = SqliteGate.GetDao().Query(sql);

			IList<DbModel.DictCopyEnemy> list = new List<DbModel.DictCopyEnemy>();
			while(query.Step()) {
				DbModel.DictCopyEnemy model = GenerateModel(query);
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
