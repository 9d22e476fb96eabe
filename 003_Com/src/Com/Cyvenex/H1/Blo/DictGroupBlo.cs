using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;



namespace Com.Cyvenex.H1.Blo
{
	public class DictGroupBlo
	{
		

		/// <summary>
		/// Linear scan over every union role row; the first row whose URId matches wins, and an
		/// unmatched id yields an empty string.
		/// </summary>
		public static string GetRoleNameByURId(int URId)
		{

			var list = DictUnionRoleDao.GetList(string.Empty, string.Empty)as List<DictUnionRole>;
			
			foreach(var item in list)
			{
				if(item.URId==URId)
				{
					return item.RoleName;
				}
			}
                   
			return string.Empty;

		}


		/// <summary>
		/// Gets the U rids by UI.
		/// </summary>
		/// <returns>The U rids by UI.</returns>
		/// <param name="UId">U identifier.</param>
		public static List<int> GetHaveRoles(int UId)
		{
			var list=DictUnionRoleManagerDao.GetList(string.Empty,string.Empty)as List<DictUnionRoleManager>;
			
			List<int> lstIds=new List<int>();
			foreach(var item in list)
			{
				// UMId is compared only after a null check; a matching row's URId is read through
				// Value, so a null URId on such a row throws.
				if(item.UMId!=null && item.UMId==UId)
				{
					lstIds.Add(item.URId.Value);
				}
			}
			return lstIds;
		}

		public static List<DictUnionApply> GetUnionApplys()
		{
			// Sorted by UAId, unlike the other guild lookups, which pass no ordering.
			return DictUnionApplyDao.GetList(string.Empty,"UAId") as List<DictUnionApply>;
				
		}

		public static List<DictUnionWorshipNeed> GetWorShipNeed()
		{
			return DictUnionWorshipNeedDao.GetList(string.Empty,string.Empty) as List<DictUnionWorshipNeed>;
		}

	}
}
