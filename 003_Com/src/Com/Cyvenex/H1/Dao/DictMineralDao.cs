using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// Dict_Mineral数据映射类
	/// </summary>
	public class DictMineralDao {
		public DictMineralDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_MINERAL = "DictMineral";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictMineral GenerateModel(SQLiteQuery query) {
			DbModel.DictMineral model = new DbModel.DictMineral();

			model.MId = query.GetInteger("MId");
			model.MName = query.GetString("MName");
			model.MClassId = query.GetInteger("MClassId");
			model.MPropId = query.GetInteger("MPropId");
			model.MNum = query.GetInteger("MNum");
			// PerHeroSpeed and ProductCount are read as doubles and narrowed to float.
			model.PerHeroSpeed = (float)query.GetDouble("PerHeroSpeed");
			model.ProductCount = (float)query.GetDouble("ProductCount");
			model.ProductClassId = query.GetInteger("ProductClassId");
			model.ProductPropId = query.GetInteger("ProductPropId");
			model.ProductObjId = query.GetInteger("ProductObjId");
			model.PLevLimit = query.GetInteger("PLevLimit");
			model.Weight = query.GetInteger("Weight");
			model.Background = query.GetString("Background");
			model.NPCSearchCDSecond = query.GetInteger("NPCSearchCDSecond");
			model.PlayerSearchCDSecond = query.GetInteger("PlayerSearchCDSecond");

			return model;
		}

		/// <summary>
		/// 根据主键获取数据
		/// </summary>
		public static DbModel.DictMineral GetModel(int MId) {
			// There is one cache entry per id, e.g. MId 7 gives "DictMineral_7".
			string cacheKey = CACHE_DICT_MINERAL + "_" + MId;
			if (CacheManager.IsExist(cacheKey)) {
				return (DbModel.DictMineral)CacheManager.Get(cacheKey);
			}

			// If no row matches, this stays null, and the null is cached and returned.
			DbModel.DictMineral model = null;
			// The column list must name every column GenerateModel reads, or those reads have no
			// column to find.
			SQLiteQuery query = SqliteGate.GetDao().Query("SELECT MId,MName,MClassId,MPropId,MNum,PerHeroSpeed,ProductCount,ProductClassId,ProductPropId,ProductObjId,PLevLimit,Weight,Background,NPCSearchCDSecond,PlayerSearchCDSecond FROM Dict_Mineral WHERE MId=@MId");
			query.Bind("@MId", MId);
			if (query.Step()) {
				model = GenerateModel(query);
			}
			query.Release();
			query = null;

			CacheManager.Set(cacheKey, model);
			return model;
		}
	}
}
