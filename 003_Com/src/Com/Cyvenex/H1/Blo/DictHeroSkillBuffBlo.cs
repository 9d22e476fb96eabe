using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;

namespace Com.Cyvenex.H1.Blo
{
	public class DictHeroSkillBuffBlo
	{
		public DictHeroSkillBuffBlo ()
		{
		}
		
		/// <summary>
		/// Gets all.
		/// </summary>
		/// <returns>The all.</returns>
		/// <param name="condition">Condition.</param>
		public static List<DictHeroSkillBuff> GetAllByHSRIds(string condition)
		{
			// condition must be a comma-separated list of HSRId values, inserted verbatim into the
			// IN clause.
			return DictHeroSkillBuffDao.GetList("HSRId in ("+condition+")",string.Empty) as List<DictHeroSkillBuff>;
		}
		
		/// <summary>
		/// Gets all.
		/// </summary>
		/// <returns>The all.</returns>
		/// <param name="condition">HSI d.</param>
		public static List<DictHeroSkillBuff> GetAll(string condition)
		{
			// Same as the HSRId overload but filters on HSId; the parameter is a comma-separated
			// HSId list.
			return DictHeroSkillBuffDao.GetList("HSId in ("+condition+")",string.Empty) as List<DictHeroSkillBuff>;
		}
		
		
		public static IList<DictHeroSkillBuff> GetAll()
		{
			// Returned as the data layer's IList without the List cast the other overloads apply.
			return DictHeroSkillBuffDao.GetList(string.Empty,string.Empty);
		}
		
		/// <summary>
		/// Gets the buffs by skill release identifier.
		/// </summary>
		/// <returns>The buffs by skill release identifier.</returns>
		/// <param name="HSRId">HSR identifier.</param>
		public static List<DictHeroSkillBuff> GetBuffsBySkillReleaseId(int HSRId)
		{
			return DictHeroSkillBuffDao.GetList("HSRId="+HSRId,string.Empty)as List<DictHeroSkillBuff>;
		}
		
		/// <summary>
		/// Gets the buffs by hero skill identifier.
		/// </summary>
		/// <returns>The buffs by hero skill identifier.</returns>
		/// <param name="HSId">HSI d.</param>
		public static List<DictHeroSkillBuff> GetBuffsByHeroSkillId(int HSId)
		{
			return DictHeroSkillBuffDao.GetList("HSId="+HSId,string.Empty) as List<DictHeroSkillBuff>;
		}
		
		/// <summary>
		/// Gets the buffs by identifier.
		/// </summary>
		/// <returns>The buffs by identifier.</returns>
		/// <param name="HSBId">HSB identifier.</param>
		public static DictHeroSkillBuff GetBuffsById(int HSBId)
		{
			// Looks up a single buff by primary key; the result is whatever GetModel yields for a
			// missing id.
			return DictHeroSkillBuffDao.GetModel(HSBId);
		}
	}
}
