using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// Dict_Goods数据映射类
	/// </summary>
	public class DictGoodsDao {
		/// <summary>
		/// All members are static; an instance holds no state.
		/// </summary>
		public DictGoodsDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_GOODS = "DictGoods";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictGoods GenerateModel(SQLiteQuery query) {
			DbModel.DictGoods model = new DbModel.DictGoods();

			model.GoodsId = query.GetInteger("GoodsId");
			model.GTId = query.GetInteger("GTId");
			model.GoodsName = query.GetString("GoodsName");
			model.StackNum = query.GetInteger("StackNum");
			model.SellPrice = query.GetInteger("SellPrice");
			model.Voiceover = query.GetString("Voiceover");
			model.CompoundPrice = query.GetInteger("CompoundPrice");
			model.NeedHeroLevel = query.GetInteger("NeedHeroLevel");
			model.GQId = query.GetInteger("GQId");
			model.ViewLev = query.GetInteger("ViewLev");
			model.ResourceName = query.GetString("ResourceName");
			model.EnchantingExp = query.GetInteger("EnchantingExp");

			return model;
		}

		/// <summary>
		/// 根据主键获取数据
		/// </summary>
		public static DbModel.DictGoods GetModel(int GoodsId) {
			// The per-id key is the tag plus the id. For example GoodsId 1001 gives
			// "DictGoods_1001".
			string cacheKey = CACHE_DICT_GOODS + "_" + GoodsId;
			if (CacheManager.IsExist(cacheKey)) {
				return (DbModel.DictGoods)CacheManager.Get(cacheKey);
			}

			DbModel.DictGoods model = null;
			// The id is bound as a parameter here, unlike the text appended in GetList.
			SQLiteQuery query = SqliteGate.GetDao().Query("SELECT GoodsId,GTId,GoodsName,StackNum,SellPrice,Voiceover,CompoundPrice,NeedHeroLevel,GQId,ViewLev,ResourceName,EnchantingExp FROM Dict_Goods WHERE GoodsId=@GoodsId");
			query.Bind("@GoodsId", GoodsId);
			// Only the first returned row is read; any further rows are ignored.
			if (query.Step()) {
				model = GenerateModel(query);
			}
			query.Release();
			query = null;

			// When no row matches, null is stored under the key and returned.
			CacheManager.Set(cacheKey, model);
			return model;
		}

		/// <summary>
		/// 根据条件查询
		/// </summary>
		/// <param name="conditions">WHERE条件</param>
		/// <param name="Orders">ORDER BY排序，不需要排序传null</param>
		public static IList<DbModel.DictGoods> GetList(string conditions, string Orders) {
			// conditions and Orders enter the key as raw text, so spelling or spacing differences
			// make separate entries.
			string cacheKey = CACHE_DICT_GOODS;
			if (!string.IsNullOrEmpty(conditions)) {
				cacheKey += "_" + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				cacheKey += "_" + Orders;
			}

			if (CacheManager.IsExist(cacheKey)) {
				return (IList<DbModel.DictGoods>)CacheManager.Get(cacheKey);
			}

			// This column list must hold every name GenerateModel reads, the same as the one in
			// GetModel.
			string sql = "SELECT GoodsId,GTId,GoodsName,StackNum,SellPrice,Voiceover,CompoundPrice,NeedHeroLevel,GQId,ViewLev,ResourceName,EnchantingExp FROM Dict_Goods";
			if (!string.IsNullOrEmpty(conditions)) {
				sql = sql + " WHERE " + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				sql = sql + " ORDER BY " + Orders;
			}

			SQLiteQuery query = SqliteGate.GetDao().Query(sql);

			IList<DbModel.DictGoods> list = new List<DbModel.DictGoods>();
			while(query.Step()) {
				DbModel.DictGoods model = GenerateModel(query);
				list.Add(model);
			}
			query.Release();
			query = null;

			// The same list object is both cached and returned.
			CacheManager.Set(cacheKey, list);
			return list;
		}
	}
}
