using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// Dict_Shop数据映射类
	/// </summary>
	public class DictShopDao {
		public DictShopDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_SHOP = "DictShop";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictShop GenerateModel(SQLiteQuery query) {
			DbModel.DictShop model = new DbModel.DictShop();

			// Each name read here must be in both SELECT lists below, the one in GetModel and the
			// one in GetList.
			model.Sid = query.GetInteger("Sid");
			model.ShopClassId = query.GetInteger("ShopClassId");
			model.ReCostType = query.GetInteger("ReCostType");
			model.ItemNum = query.GetInteger("ItemNum");
			model.AliveType = query.GetInteger("AliveType");
			model.AliveNum = query.GetInteger("AliveNum");
			model.SellerId = query.GetInteger("SellerId");
			model.OpenRate = query.GetInteger("OpenRate");
			model.InitInfluenceRate = query.GetInteger("InitInfluenceRate");
			model.Inittime = query.GetInteger("Inittime");

			return model;
		}

		/// <summary>
		/// 根据主键获取数据
		/// </summary>
		public static DbModel.DictShop GetModel(int Sid) {
			// The entry is keyed by id, e.g. Sid 2 gives "DictShop_2".
			string cacheKey = CACHE_DICT_SHOP + "_" + Sid;
			if (CacheManager.IsExist(cacheKey)) {
				return (DbModel.DictShop)CacheManager.Get(cacheKey);
			}

			// This is null when no row has this Sid, and the null is cached and returned, so
			// callers must handle it.
			DbModel.DictShop model = null;
			SQLiteQuery query = SqliteGate.GetDao().Query("SELECT Sid,ShopClassId,ReCostType,ItemNum,AliveType,AliveNum,SellerId,OpenRate,InitInfluenceRate,Inittime FROM Dict_Shop WHERE Sid=@Sid");
			query.Bind("@Sid", Sid);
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
		public static IList<DbModel.DictShop> GetList(string conditions, string Orders) {
			// With both arguments null or empty, the key is "DictShop" and the full table is read
			// in no set order.
			string cacheKey = CACHE_DICT_SHOP;
			if (!string.IsNullOrEmpty(conditions)) {
				cacheKey += "_" + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				cacheKey += "_" + Orders;
			}

			if (CacheManager.IsExist(cacheKey)) {
				return (IList<DbModel.DictShop>)CacheManager.Get(cacheKey);
			}

			// This uses the same column list as GetModel, so the two must change together.
			string sql = "SELECT Sid,ShopClassId,ReCostType,ItemNum,AliveType,AliveNum,SellerId,OpenRate,InitInfluenceRate,Inittime FROM Dict_Shop";
			if (!string.IsNullOrEmpty(conditions)) {
				sql = sql + " WHERE " + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				sql = sql + " ORDER BY " + Orders;
			}

			SQLiteQuery query = SqliteGate.GetDao().Query(sql);

			IList<DbModel.DictShop> list = new List<DbModel.DictShop>();
			while(query.Step()) {
				DbModel.DictShop model = GenerateModel(query);
				list.Add(model);
			}
			query.Release();
			query = null;

			CacheManager.Set(cacheKey, list);
			return list;
		}
	}
}
