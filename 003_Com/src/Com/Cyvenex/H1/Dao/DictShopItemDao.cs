using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// Dict_Shop_Item数据映射类
	/// </summary>
	public class DictShopItemDao {
		public DictShopItemDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_SHOP_ITEM = "DictShopItem";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictShopItem GenerateModel(SQLiteQuery query) {
			DbModel.DictShopItem model = new DbModel.DictShopItem();

			// Every column read here is listed in both SELECT statements below, so adding a field
			// means changing all three places.
			model.SIId = query.GetInteger("SIId");
			model.Sid = query.GetInteger("Sid");
			model.GoodsTypeId = query.GetInteger("GoodsTypeId");
			model.GoodsId = query.GetInteger("GoodsId");
			model.Weight = query.GetInteger("Weight");
			model.Price = query.GetInteger("Price");
			model.PLevLimit = query.GetInteger("PLevLimit");
			model.CostType = query.GetInteger("CostType");
			model.Iseffect = query.GetInteger("Iseffect");

			return model;
		}

		/// <summary>
		/// 根据主键获取数据
		/// </summary>
		public static DbModel.DictShopItem GetModel(int SIId) {
			// The entry is keyed by id, e.g. SIId 40 gives "DictShopItem_40".
			string cacheKey = CACHE_DICT_SHOP_ITEM + "_" + SIId;
			if (CacheManager.IsExist(cacheKey)) {
				return (DbModel.DictShopItem)CacheManager.Get(cacheKey);
			}

			// This is null if no row has this SIId, and that null is cached and returned.
			DbModel.DictShopItem model = null;
			SQLiteQuery query = SqliteGate.GetDao().Query("SELECT SIId,Sid,GoodsTypeId,GoodsId,Weight,Price,PLevLimit,CostType,Iseffect FROM Dict_Shop_Item WHERE SIId=@SIId");
			query.Bind("@SIId", SIId);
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
		public static IList<DbModel.DictShopItem> GetList(string conditions, string Orders) {
			// The key repeats each non-empty input in SQL order. For example, conditions "Sid=2"
			// and Orders "Weight DESC" give "DictShopItem_Sid=2_Weight DESC".
			string cacheKey = CACHE_DICT_SHOP_ITEM;
			if (!string.IsNullOrEmpty(conditions)) {
				cacheKey += "_" + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				cacheKey += "_" + Orders;
			}

			if (CacheManager.IsExist(cacheKey)) {
				return (IList<DbModel.DictShopItem>)CacheManager.Get(cacheKey);
			}

			string sql = "SELECT SIId,Sid,GoodsTypeId,GoodsId,Weight,Price,PLevLimit,CostType,Iseffect FROM Dict_Shop_Item";
			if (!string.IsNullOrEmpty(conditions)) {
				sql = sql + " WHERE " + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				sql = sql + " ORDER BY " + Orders;
			}

			// conditions and Orders are inserted into the SQL as written, so they must be valid
			// SQLite for Dict_Shop_Item.
			SQLiteQuery query = SqliteGate.GetDao().Query(sql);

			IList<DbModel.DictShopItem> list = new List<DbModel.DictShopItem>();
			while(query.Step()) {
				DbModel.DictShopItem model = GenerateModel(query);
				list.Add(model);
			}
			query.Release();
			query = null;

			CacheManager.Set(cacheKey, list);
			return list;
		}
	}
}
