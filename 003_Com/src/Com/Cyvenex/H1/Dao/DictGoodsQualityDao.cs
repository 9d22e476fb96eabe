using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// Dict_Goods_Quality数据映射类
	/// </summary>
	public class DictGoodsQualityDao {
		/// <summary>
		/// All members are static; an instance holds no state.
		/// </summary>
		public DictGoodsQualityDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_GOODS_QUALITY = "DictGoodsQuality";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictGoodsQuality GenerateModel(SQLiteQuery query) {
			DbModel.DictGoodsQuality model = new DbModel.DictGoodsQuality();

			model.GQId = query.GetInteger("GQId");
			model.GQName = query.GetString("GQName");
			model.GQLevel = query.GetInteger("GQLevel");

			return model;
		}

		/// <summary>
		/// 根据主键获取数据
		/// </summary>
		public static DbModel.DictGoodsQuality GetModel(int GQId) {
			// For example GQId 3 gives "DictGoodsQuality_3".
			string cacheKey = CACHE_DICT_GOODS_QUALITY + "_" + GQId;
			if (CacheManager.IsExist(cacheKey)) {
				return (DbModel.DictGoodsQuality)CacheManager.Get(cacheKey);
			}

			DbModel.DictGoodsQuality model = null;
			SQLiteQuery query = SqliteGate.GetDao().Query("SELECT GQId,GQName,GQLevel FROM Dict_Goods_Quality WHERE GQId=@GQId");
			query.Bind("@GQId", GQId);
			// Only the first returned row is read.
			if (query.Step()) {
				model = GenerateModel(query);
			}
			query.Release();
			query = null;

			// When no row matches, null is stored and returned.
			CacheManager.Set(cacheKey, model);
			return model;
		}
	}
}
