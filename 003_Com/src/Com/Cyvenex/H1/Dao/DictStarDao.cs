/*
 * Reads rows of the SQLite table Dict_Star into DbModel.DictStar objects and caches them in
 * CacheManager. GetModel fetches one row by StarId, and GetList fetches rows matching optional
 * WHERE and ORDER BY text. Both map rows through GenerateModel and store their result under a key
 * built from CACHE_DICT_STAR. Later calls with equal arguments read that key instead of querying.
 */
using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// 英灵星级数据映射类
	/// </summary>
	public class DictStarDao {
		public DictStarDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_STAR = "DictStar";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictStar GenerateModel(SQLiteQuery query) {
			DbModel.DictStar model = new DbModel.DictStar();

			// All five columns are read with GetInteger, so each DictStar field is filled from an
			// integer column.
			model.StarId = query.GetInteger("StarId");
			model.StarLevel = query.GetInteger("StarLevel");
			model.StarExp = query.GetInteger("StarExp");
			model.CostGold = query.GetInteger("CostGold");
			model.ReturnSPNum = query.GetInteger("ReturnSPNum");

			return model;
		}

		/// <summary>
		/// 根据主键获取数据
		/// </summary>
		public static DbModel.DictStar GetModel(int StarId) {
			string cacheKey = CACHE_DICT_STAR + "_" + StarId;
			// A key that is present, even one holding null, ends the call here without a database
			// query.
			if (CacheManager.IsExist(cacheKey)) {
				object o = CacheManager.Get(cacheKey);
				if (o != null) {
					return (DbModel.DictStar)o;
				}
				else {
					return null;
				}
			}

			DbModel.DictStar model = null;
			SQLiteQuery query = SqliteGate.GetDao().Query("SELECT StarId,StarLevel,StarExp,CostGold,ReturnSPNum FROM Dict_Star WHERE StarId="+StarId);
			if (query.Step ()){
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
		public static IList<DbModel.DictStar> GetList(string conditions, string Orders) {
			string cacheKey = CACHE_DICT_STAR;
			if (!string.IsNullOrEmpty(conditions)) {
				cacheKey += "_" + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				cacheKey += "_" + Orders;
			}

			if (CacheManager.IsExist(cacheKey)) {
				return (IList<DbModel.DictStar>)CacheManager.Get(cacheKey);
			}

			// For example, conditions "StarLevel<=5" with Orders "StarLevel" produce "... FROM
			// Dict_Star WHERE StarLevel<=5 ORDER BY StarLevel". The key is
			// "DictStar_StarLevel<=5_StarLevel".
			string sql = "SELECT StarId,StarLevel,StarExp,CostGold,ReturnSPNum FROM Dict_Star";
			if (!string.IsNullOrEmpty(conditions)) {
				sql = sql + " WHERE " + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				sql = sql + " ORDER BY " + Orders;
			}

			SQLiteQuery query = SqliteGate.GetDao().Query(sql);

			IList<DbModel.DictStar> list = new List<DbModel.DictStar>();
			while(query.Step()) {
				DbModel.DictStar model = GenerateModel(query);
				list.Add(model);
			}
			query.Release();
			query = null;

			// The list is cached with the same key tested above, so the next identical GetList
			// call returns this list.
			CacheManager.Set(cacheKey, list);
			return list;
		}
	}
}
