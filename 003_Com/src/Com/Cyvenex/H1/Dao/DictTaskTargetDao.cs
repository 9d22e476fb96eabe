/*
 * Loads rows of the Dict_Task_Target table as DictTaskTarget objects, either one by TTarId or many
 * by an optional filter and sort. Each result is kept in CacheManager under a key built from
 * CACHE_KEY, so repeated requests skip the database. Both lookups share GenerateModel for mapping
 * a row.
 */
using Com.Cyvenex.H1.DbModel;
namespace Com.Cyvenex.H1.Dao 
{
	public class DictTaskTargetDao
	{
		static readonly string CACHE_KEY = "DictTaskTarget";
		/// <summary>
		/// Reads columns by name, so each name read here must appear in the SELECT lists below.
		/// </summary>
		static DictTaskTarget GenerateModel(SQLiteQuery query)
		{
			 return   new DictTaskTarget(){TTarId = query.GetInteger("TTarId"), TaskId = query.GetInteger("TaskId"), ClassId = query.GetInteger("ClassId"), ObjId = query.GetInteger("ObjId"), PropId = query.GetInteger("PropId"), ValNum = query.GetInteger("ValNum"), ValType = query.GetString("ValType")};
		}
		public static DictTaskTarget GetModel(int id)
		{
			// For id 7 the key is "DictTaskTarget_7".
			string cacheKey = CACHE_KEY + "_" + id;
			if (CacheManager.IsExist(cacheKey)){
			    object cacheObj = CacheManager.Get(cacheKey);
			    return cacheObj == null ? null : (DictTaskTarget)cacheObj;
			}
			DictTaskTarget model = null;
			SQLiteQuery query = SqliteGate.GetDao().Query("SELECT TTarId,TaskId,ClassId,ObjId,PropId,ValNum,ValType FROM Dict_Task_Target WHERE TTarId=" + id);
			if(query.Step())
			{
				model = GenerateModel(query);
			}
			query.Release();
			query = null;
			// A missing row stores null, which the null check above turns back into a null result.
			CacheManager.Set(cacheKey, model);
			return model;
		} 
		public static System.Collections.Generic.IList<DictTaskTarget> GetList(string where, string orderBy)
		{
			string cacheKey = CACHE_KEY;
			if (!string.IsNullOrEmpty(where)) cacheKey += "_" + where;
			if (!string.IsNullOrEmpty(orderBy)) cacheKey += "_" + orderBy;
			if (CacheManager.IsExist(cacheKey)) return (System.Collections.Generic.IList<DictTaskTarget>)CacheManager.Get(cacheKey);
			string sql = "SELECT TTarId,TaskId,ClassId,ObjId,PropId,ValNum,ValType FROM Dict_Task_Target";
			if (!string.IsNullOrEmpty(where)) sql += " WHERE " + where;
			if (!string.IsNullOrEmpty(orderBy)) sql += " ORDER BY " + orderBy;
			SQLiteQuery query = SqliteGate.GetDao().Query(sql);
			System.Collections.Generic.IList<DictTaskTarget> Resultlist = new System.Collections.Generic.List<DictTaskTarget>();
			// No matching rows leaves an empty list, which is cached like any other result.
			while (query.Step()){
			    DictTaskTarget model = GenerateModel(query);
			    Resultlist.Add(model);
			}
			query.Release();
			query = null;
			CacheManager.Set(cacheKey, Resultlist);
			return Resultlist;
		}
	}
}
