using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;

namespace Com.Cyvenex.H1.Blo
{
	public class DictHeroSkillBlo
	{
		public DictHeroSkillBlo ()
		{
		}
		
		/// <summary>
		/// Gets all.
		/// </summary>
		/// <returns>All.</returns>
		/// <param name="condition">Condition.</param>
		public static List<DictHeroSkill> GetAll(string condition)
		{
			return DictHeroSkillDao.GetList("HeroId in ("+condition+")",string.Empty) as List<DictHeroSkill>;
		}
		
		public static List<DictHeroSkill> GetAll()
		{
			return DictHeroSkillDao.GetList(string.Empty,string.Empty) as List<DictHeroSkill>;
		}
		
		/// <summary>
		/// Gets the hero skill by identifier.
		/// </summary>
		/// <returns>The dict hero skill by identifier.</returns>
		/// <param name="HSId">HSI d.</param>
		public static DictHeroSkill GetHeroSkillById(int HSId)
		{
			// Indexes the first result directly, so an HSId with no row throws instead of
			// returning null.
			return DictHeroSkillDao.GetList("HSId="+HSId,string.Empty)[0] as DictHeroSkill;
		}
	}
}
