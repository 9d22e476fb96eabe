using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// Dict_Box_Type数据映射类
	/// </summary>
	public class DictBoxTypeDao {
		public DictBoxTypeDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_BOX_TYPE = "DictBoxType";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictBoxType GenerateModel(SQLiteQuery query) {
			DbModel.DictBoxType model = new DbModel.DictBoxType();

			// Each of these nineteen column names must match both SELECT lists. The underscores in
			// Dict_Prop_Id are part of the column name.
			model.BTId = query.GetInteger("BTId");
			model.BoxClassId = query.GetInteger("BoxClassId");
			model.BoxName = query.GetString("BoxName");
			model.CoolingTime = query.GetInteger("CoolingTime");
			model.FreeTimes = query.GetInteger("FreeTimes");
			model.BuyDiscount = query.GetInteger("BuyDiscount");
			model.TenDesc = query.GetString("TenDesc");
			model.ShowVLId = query.GetInteger("ShowVLId");
			model.OpenVLId = query.GetInteger("OpenVLId");
			model.Denominator = query.GetInteger("Denominator");
			model.TenDenominator = query.GetInteger("TenDenominator");
			model.DayOddsDenominator = query.GetInteger("DayOddsDenominator");
			model.WeekOddsDenominator = query.GetInteger("WeekOddsDenominator");
			model.SortOrder = query.GetInteger("SortOrder");
			model.Fretype = query.GetInteger("Fretype");
			model.Materialnum = query.GetInteger("Materialnum");
			model.Unlockdescfrom = query.GetString("Unlockdescfrom");
			model.Onceloop = query.GetInteger("Onceloop");
			model.Dict_Prop_Id = query.GetInteger("Dict_Prop_Id");

			return model;
		}

		/// <summary>
		/// 根据主键获取数据
		/// </summary>
		public static DbModel.DictBoxType GetModel(int BTId) {
			// The per-ID key is separate from the list keys. For example, BTId 3 uses
			// "DictBoxType_3".
			string cacheKey = CACHE_DICT_BOX_TYPE + "_" + BTId;
			if (CacheManager.IsExist(cacheKey)) {
				return (DbModel.DictBoxType)CacheManager.Get(cacheKey);
			}

			DbModel.DictBoxType model = null;
			SQLiteQuery query = SqliteGate.GetDao().Query("SELECT BTId,BoxClassId,BoxName,CoolingTime,FreeTimes,BuyDiscount,TenDesc,ShowVLId,OpenVLId,Denominator,TenDenominator,DayOddsDenominator,WeekOddsDenominator,SortOrder,Fretype,Materialnum,Unlockdescfrom,Onceloop,Dict_Prop_Id FROM Dict_Box_Type WHERE BTId=@BTId");
			// The ID is bound as a parameter, not concatenated into the SQL.
			query.Bind("@BTId", BTId);
			// Only the first row is read, and the model stays null when no row matches.
			if (query.Step()) {
				model = GenerateModel(query);
			}
			query.Release();
			query = null;

			// A null result is stored too.
			CacheManager.Set(cacheKey, model);
			return model;
		}

		/// <summary>
		/// 根据条件查询
		/// </summary>
		/// <param name="conditions">WHERE条件</param>
		/// <param name="Orders">ORDER BY排序，不需要排序传null</param>
		public static IList<DbModel.DictBoxType> GetList(string conditions, string Orders) {
			// The key is the prefix plus "_conditions" and "_Orders" when each is non-empty. With
			// neither, it is the bare "DictBoxType".
			string cacheKey = CACHE_DICT_BOX_TYPE;
			if (!string.IsNullOrEmpty(conditions)) {
				cacheKey += "_" + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				cacheKey += "_" + Orders;
			}

			if (CacheManager.IsExist(cacheKey)) {
				return (IList<DbModel.DictBoxType>)CacheManager.Get(cacheKey);
			}

			string sql = "SELECT BTId,BoxClassId,BoxName,CoolingTime,FreeTimes,BuyDiscount,TenDesc,ShowVLId,OpenVLId,Denominator,TenDenominator,DayOddsDenominator,WeekOddsDenominator,SortOrder,Fretype,Materialnum,Unlockdescfrom,Onceloop,Dict_Prop_Id FROM Dict_Box_Type";
			if (!string.IsNullOrEmpty(conditions)) {
				// conditions is inserted as raw SQL text.
				sql = sql + " WHERE " + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				// Pass for example "SortOrder" here to get a defined order. Otherwise the order is
				// unspecified.
				sql = sql + " ORDER BY " + Orders;
			}

			SQLiteQuery query = SqliteGate.GetDao().Query(sql);

			IList<DbModel.DictBoxType> list = new List<DbModel.DictBoxType>();
			while(query.Step()) {
				DbModel.DictBoxType model = GenerateModel(query);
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
