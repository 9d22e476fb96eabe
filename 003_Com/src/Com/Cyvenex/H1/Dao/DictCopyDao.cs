using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// Dict_Copy数据映射类
	/// </summary>
	public class DictCopyDao {
		public DictCopyDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_COPY = "DictCopy";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictCopy GenerateModel(SQLiteQuery query) {
			DbModel.DictCopy model = new DbModel.DictCopy();

			model.CId = query.GetInteger("CId");
			model.CopyName = query.GetString("CopyName");
			model.BCId = query.GetInteger("BCId");
			model.CostPower = query.GetInteger("CostPower");
			model.AddPExp = query.GetInteger("AddPExp");
			model.AddHexp = query.GetInteger("AddHexp");
			model.CopyDesc = query.GetString("CopyDesc");
			model.BattleLimit = query.GetInteger("BattleLimit");
			model.OrderId = query.GetInteger("OrderId");
			model.DropMoney = query.GetInteger("DropMoney");
			// Positions are stored as doubles and narrowed to float.
			model.PosX = (float)query.GetDouble("PosX");
			model.PosY = (float)query.GetDouble("PosY");
			model.IconName = query.GetString("IconName");
			// Both change numbers lose double precision in the float cast.
			model.AttackerChangeNum = (float)query.GetDouble("AttackerChangeNum");
			model.DefenderChangeNum = (float)query.GetDouble("DefenderChangeNum");

			return model;
		}

		/// <summary>
		/// 根据主键获取数据
		/// </summary>
		public static DbModel.DictCopy GetModel(int CId) {
			// For example, CId 12 uses the key "DictCopy_12".
			string cacheKey = CACHE_DICT_COPY + "_" + CId;
			if (CacheManager.IsExist(cacheKey)) {
				return (DbModel.DictCopy)CacheManager.Get(cacheKey);
			}

			DbModel.DictCopy model = null;
			SQLiteQuery query = SqliteGate.GetDao().Query("SELECT CId,CopyName,BCId,CostPower,AddPExp,AddHexp,CopyDesc,BattleLimit,OrderId,DropMoney,PosX,PosY,IconName,AttackerChangeNum,DefenderChangeNum FROM Dict_Copy WHERE CId=@CId");
			// The ID is bound as a parameter rather than spliced into the SQL.
			query.Bind("@CId", CId);
			// Only the first row is read, and the model stays null when no row matches.
			if (query.Step()) {
				model = GenerateModel(query);
			}
			query.Release();
			query = null;

			// The result is stored even when null.
			CacheManager.Set(cacheKey, model);
			return model;
		}

		/// <summary>
		/// 根据条件查询
		/// </summary>
		/// <param name="conditions">WHERE条件</param>
		/// <param name="Orders">ORDER BY排序，不需要排序传null</param>
		public static IList<DbModel.DictCopy> GetList(string conditions, string Orders) {
			// For example, conditions "BCId=2" and Orders "OrderId" give the key
			// "DictCopy_BCId=2_OrderId".
			string cacheKey = CACHE_DICT_COPY;
			if (!string.IsNullOrEmpty(conditions)) {
				cacheKey += "_" + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				cacheKey += "_" + Orders;
			}

			if (CacheManager.IsExist(cacheKey)) {
				return (IList<DbModel.DictCopy>)CacheManager.Get(cacheKey);
			}

			string sql = "SELECT CId,CopyName,BCId,CostPower,AddPExp,AddHexp,CopyDesc,BattleLimit,OrderId,DropMoney,PosX,PosY,IconName,AttackerChangeNum,DefenderChangeNum FROM Dict_Copy";
			if (!string.IsNullOrEmpty(conditions)) {
				// conditions is inserted as raw SQL text.
				sql = sql + " WHERE " + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				// With no Orders, the row order is unspecified.
				sql = sql + " ORDER BY " + Orders;
			}

			SQLiteQuery query = SqliteGate.GetDao().Query(sql);

			IList<DbModel.DictCopy> list = new List<DbModel.DictCopy>();
			while(query.Step()) {
				DbModel.DictCopy model = GenerateModel(query);
				list.Add(model);
			}
			query.Release();
			query = null;

			// An empty list is stored like any other result.
			CacheManager.Set(cacheKey, list);
			return list;
		}
	}
}
