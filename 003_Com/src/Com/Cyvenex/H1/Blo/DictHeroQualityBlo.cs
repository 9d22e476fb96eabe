using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;

namespace Com.Cyvenex.H1.Blo
{
	public class DictHeroQualityBlo
	{
		public DictHeroQualityBlo ()
		{
		}
		
		public static List<DictHeroQuality> GetAll()
		{
			return DictHeroQualityDao.GetList(string.Empty,string.Empty) as List<DictHeroQuality>;
		}
		
		public static List<DictHeroQualityEquip> GetAllHeroQualityEquip()
		{
			return DictHeroQualityEquipDao.GetList(string.Empty,string.Empty) as List<DictHeroQualityEquip>;
		}
		
		public static List<DictHeroQualityProp> GetAllDictHeroQualityProp(string condition)
		{
			// condition is pasted unchanged into an IN list, so it must be a comma-separated id
			// list such as "1,2,3"; an empty string produces "HeroId in ()".
			return DictHeroQualityPropDao.GetList("HeroId in ("+condition+")",string.Empty) as List<DictHeroQualityProp>;
		}

		public static int GetDictHeroQualityById(int HQId)
		{
			// Returns the HQLevel of the quality row, not the HQId passed in; the row must exist.
			return DictHeroQualityDao.GetModel(HQId).HQLevel;
		}
		
		/// <summary>
		/// 获取英雄属性加成
		/// </summary>
		/// <returns>The hero quality addions.</returns>
		/// <param name="heroId">Hero identifier.</param>
		public static List<DictHeroQualityProp> GetHeroQualityAddions(int heroId,int HQId)
		{
			string strWhere="HeroId="+heroId.ToString()+" and HQId="+HQId.ToString();
			
			return DictHeroQualityPropDao.GetList(strWhere,string.Empty)as List<DictHeroQualityProp>;
		}
		
		/// <summary>
		/// Gets the heor quality max.
		/// </summary>
		/// <returns>The heor quality max.</returns>
		public static int GetHeorQualityMax()
		{
			// The maximum is taken as the row count, which holds only if quality tiers are
			// numbered contiguously from 1.
			return DictHeroQualityDao.GetList(string.Empty,string.Empty).Count;
		}
	}
}
