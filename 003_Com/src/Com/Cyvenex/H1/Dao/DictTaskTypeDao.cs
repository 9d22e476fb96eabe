/*
 * Loads Dict_Task_Type rows as DictTaskType objects, one by TTId or all that match optional WHERE
 * and ORDER BY text. Each result is cached in CacheManager, so the same request later skips the
 * query. GenerateModel maps a row for both lookups.
 */
using Com.Cyvenex.H1.DbModel;
namespace Com.Cyvenex.H1.Dao 
{
	public class DictTaskTypeDao
	{
		static readonly string CACHE_KEY = "DictTaskType";
		static DictTaskType GenerateModel(SQLiteQuery query)
		{
			 return   new DictTaskType(){TTId = query.GetInteger("TTId"), TTName = query.GetString("TTName"), StaticName = query.GetString("StaticName")};
		}
		public static DictTaskType GetModel(int id)
		{
			// The key is "DictTaskType_" plus the id; a cached null means the row was looked up
			// and not found.
			string cacheKey = CACHE_KEY + "_" + id;
			if (CacheManager.IsExist(cacheKey)){
			    object cacheObj = CacheManager.Get(cacheKey);
			    return cacheObj == null ? null : (DictTaskType)cacheObj;
			}
			DictTaskType model = null;
			SQLiteQuery query = SqliteGate.GetDao().Query("SELECT TTId,TTName,StaticName FROM Dict_Task_Type WHERE TTId=" + id);
			if(query.Step())
			{
				model = GenerateModel(query);
			}
			// Release runs on both the found and the not-found path, before the result is cached.
			query.Release();
			query = null;
			CacheManager.Set(cacheKey, model);
			return model;
		} 
		public static System.Collections.Generic.IList<DictTaskType> GetList(string where, string orderBy)
		{
			string cacheKey = CACHE_KEY;
			// With where "TTId>2" and orderBy "TTName", the key is "DictTaskType_TTId>2_TTName"
			// and the SQL gains " WHERE TTId>2 ORDER BY TTName".
			if (!string.IsNullOrEmpty(where)) cacheKey += "_" + where;
			if (!string.IsNullOrEmpty(orderBy)) cacheKey += "_" + orderBy;
			if (CacheManager.IsExist(cacheKey)) return (System.Collections.Generic.IList<DictTaskType>)CacheManager.Get(cacheKey);
			string sql = "SELECT TTId,TTName,StaticName FROM Dict_Task_Type";
			if (!string.IsNullOrEmpty(where)) sql += " WHERE " + where;
			if (!string.IsNullOrEmpty(orderBy)) sql += " ORDER BY " + orderBy;
			SQLiteQuery query = SqliteGate.GetDao().Query(sql);
			System.Collections.Generic.IList<DictTaskType> Resultlist = new System.Collections.Generic.List<DictTaskType>();
			while (query.Step()){
			    DictTaskType model = GenerateModel(query);
			    Resultlist.Add(model);
			}
			query.Release();
			query = null;
			CacheManager.Set(cacheKey, Resultlist);
			return Resultlist;
		}
	}
}
