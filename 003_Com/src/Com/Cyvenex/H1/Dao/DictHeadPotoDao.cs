using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// Dict_Head_Poto数据映射类
	/// </summary>
	public class DictHeadPotoDao {
		public DictHeadPotoDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_HEAD_POTO = "DictHeadPoto";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictHeadPoto GenerateModel(SQLiteQuery query) {
			DbModel.DictHeadPoto model = new DbModel.DictHeadPoto();

			model.HPId = query.GetInteger("HPId");
			model.HPTId = query.GetInteger("HPTId");
			model.HeroId = query.GetInteger("HeroId");
			model.ResourceName = query.GetString("ResourceName");
			model.ShowOrder = query.GetInteger("ShowOrder");

			return model;
		}

		/// <summary>
		/// 根据主键获取数据
		/// </summary>
		public static DbModel.DictHeadPoto GetModel(int HPId) {
			// For example HPId 12 gives "DictHeadPoto_12".
			string cacheKey = CACHE_DICT_HEAD_POTO + "_" + HPId;
			if (CacheManager.IsExist(cacheKey)) {
				return (DbModel.DictHeadPoto)CacheManager.Get(cacheKey);
			}

			DbModel.DictHeadPoto model = null;
			// The id is bound as a parameter rather than pasted into the SQL text.
			SQLiteQuery query = SqliteGate.GetDao().Query("SELECT HPId,HPTId,HeroId,ResourceName,ShowOrder FROM Dict_Head_Poto WHERE HPId=@HPId");
			query.Bind("@HPId", HPId);
			// Only the first returned row is read.
			if (query.Step()) {
				model = GenerateModel(query);
			}
			query.Release();
			query = null;

			// When no row matches, null is stored under the key and returned.
			CacheManager.Set(cacheKey, model);
			return model;
		}
	}
}
