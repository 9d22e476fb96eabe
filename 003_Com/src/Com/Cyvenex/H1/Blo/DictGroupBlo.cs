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
		/// Gets the manager rights (UMIds) of a union role.
		/// </summary>
		/// <returns>The UMIds of the role.</returns>
		/// <param name="UId">The role's URId.</param>
		public static List<int> GetHaveRoles(int UId)
		{
			var list=DictUnionRoleManagerDao.GetList(string.Empty,string.Empty)as List<DictUnionRoleManager>;
			
			List<int> lstIds=new List<int>();
			foreach(var item in list)
			{
				// URId is compared only after a null check; a matching row's UMId is read through
				// Value, so a null UMId on such a row throws.
				if(item.URId!=null && item.URId==UId)
				{
					lstIds.Add(item.UMId.Value);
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
