/*
 * Reads rows of the Dict_Buff_Factor table into DictBuffFactor models through SqliteGate and keeps
 * each result in CacheManager under a key built from one shared prefix. GetModel and GetList both
 * check the cache first, query only on a miss, release the query, then store what they built, so
 * repeat calls skip the database.
 */
using Com.Cyvenex.H1.DbModel;
using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao
{
	public class DictBuffFactorDao
	{
		private static readonly string cacheKeyPrefix = "DictBuffFactor";

		/// <summary>
		/// Builds a model from the row the query is currently on; the column names match those both
		/// queries select.
		/// </summary>
		private static DictBuffFactor GenerateModel(SQLiteQuery query)
		{
			DictBuffFactor result = new DictBuffFactor
			{
				BFId = query.GetInteger("BFId"),
				BFName = query.GetString("BFName"),
				StaticName = query.GetString("StaticName")
			};
			return result;
		}

		public static DictBuffFactor GetModel(int buffFId)
		{
			// For example, id 7 gives the key "DictBuffFactor_7".
			string key = cacheKeyPrefix + "_" + buffFId;
			if (CacheManager.IsExist(key))
			{
				object obj = CacheManager.Get(key);
				// A stored null means the id had no row, so it returns null without querying
				// again.
				if (obj == null)
				{
					return null;
				}
				return (DictBuffFactor)obj;
			}
			DictBuffFactor dictBuffFactor = null;
			SQLiteQuery sQLiteQuery = SqliteGate.GetDao().Query("SELECT BFId,BFName,StaticName FROM Dict_Buff_Factor WHERE BFId=" + buffFId);
			// Only the first matching row is read; with no row, null is cached and returned.
			if (sQLiteQuery.Step())
			{
				dictBuffFactor = GenerateModel(sQLiteQuery);
			}
			sQLiteQuery.Release();
			sQLiteQuery = null;
			CacheManager.Set(key, dictBuffFactor);
			return dictBuffFactor;
		}

		public static IList<DictBuffFactor> GetList(string strWhere, string orderby)
		{
			// For example, strWhere "BFId>2" with orderby "BFId" gives the key
			// "DictBuffFactor_BFId>2_BFId".
			string key = cacheKeyPrefix;
			if (!string.IsNullOrEmpty(strWhere))
			{
				key = key + "_" + strWhere;
			}
			if (!string.IsNullOrEmpty(orderby))
			{
				key = key + "_" + orderby;
			}
			if (CacheManager.IsExist(key))
			{
				return (IList<DictBuffFactor>)CacheManager.Get(key);
			}
			string text = "SELECT BFId,BFName,StaticName FROM Dict_Buff_Factor";
			if (!string.IsNullOrEmpty(strWhere))
			{
				text = text + " WHERE " + strWhere;
			}
			if (!string.IsNullOrEmpty(orderby))
			{
				text = text + " ORDER BY " + orderby;
			}
			SQLiteQuery sQLiteQuery = SqliteGate.GetDao().Query(text);
			IList<DictBuffFactor> list = new List<DictBuffFactor>();
			// When no rows match, the empty list is still cached and returned.
			while (sQLiteQuery.Step())
			{
				DictBuffFactor item = GenerateModel(sQLiteQuery);
				list.Add(item);
			}
			sQLiteQuery.Release();
			sQLiteQuery = null;
			CacheManager.Set(key, list);
			return list;
		}
	}
}
