/*
 * Reads Dict_Union_Apply rows into DictUnionApply objects, by UAId or as a list filtered and
 * sorted by caller-supplied SQL fragments. Every result, including a missing row or an empty list,
 * is stored in CacheManager under a key made from CACHE_KEY and the arguments. Later calls with
 * the same arguments return the stored result without querying.
 */
using Com.Cyvenex.H1.DbModel;
namespace Com.Cyvenex.H1.Dao 
{
	public class DictUnionApplyDao
	{
		static readonly string CACHE_KEY = "DictUnionApply";
		static DictUnionApply GenerateModel(SQLiteQuery query)
		{
			 // Column names read here must match those selected in GetModel and GetList.
			 return   new DictUnionApply(){UAId = query.GetInteger("UAId"), ApplyName = query.GetString("ApplyName"), StaticName = query.GetString("StaticName")};
		}
		public static DictUnionApply GetModel(int id)
		{
			string cacheKey = CACHE_KEY + "_" + id;
			if (CacheManager.IsExist(cacheKey)){
			    object cacheObj = CacheManager.Get(cacheKey);
			    return cacheObj == null ? null : (DictUnionApply)cacheObj;
			}
			DictUnionApply model = null;
			SQLiteQuery query = SqliteGate.GetDao().Query("SELECT UAId,ApplyName,StaticName FROM Dict_Union_Apply WHERE UAId=" + id);
			// Only the first row is read; any further row with the same UAId is ignored.
			if(query.Step())
			{
				model = GenerateModel(query);
			}
			query.Release();
			query = null;
			CacheManager.Set(cacheKey, model);
			return model;
		} 
		public static System.Collections.Generic.IList<DictUnionApply> GetList(string where, string orderBy)
		{
			string cacheKey = CACHE_KEY;
			// Empty or null arguments add nothing to the key or the SQL, so GetList(null, null)
			// uses the key "DictUnionApply" and selects the whole table.
			if (!string.IsNullOrEmpty(where)) cacheKey += "_" + where;
			if (!string.IsNullOrEmpty(orderBy)) cacheKey += "_" + orderBy;
			if (CacheManager.IsExist(cacheKey)) return (System.Collections.Generic.IList<DictUnionApply>)CacheManager.Get(cacheKey);
			string sql = "SELECT UAId,ApplyName,StaticName FROM Dict_Union_Apply";
			if (!string.IsNullOrEmpty(where)) sql += " WHERE " + where;
			if (!string.IsNullOrEmpty(orderBy)) sql += " ORDER BY " + orderBy;
			SQLiteQuery query = SqliteGate.GetDao().Query(sql);
			System.Collections.Generic.IList<DictUnionApply> Resultlist = new System.Collections.Generic.List<DictUnionApply>();
			while (query.Step()){
			    DictUnionApply model = GenerateModel(query);
			    Resultlist.Add(model);
			}
			query.Release();
			query = null;
			CacheManager.Set(cacheKey, Resultlist);
			return Resultlist;
		}
	}
}
