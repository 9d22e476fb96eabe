using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;

namespace Com.Cyvenex.H1.Blo
{
	public class DictHeroSkillBuffFactorTransformBlo
	{
		public DictHeroSkillBuffFactorTransformBlo ()
		{
		}
		
		/// <summary>
		/// Gets all.
		/// </summary>
		/// <returns>The all.</returns>
		/// <param name="condition">Condition.</param>
		public static List<DictHeroSkillBuffFactorTransform> GetAll(string condition)
		{
			// condition must be a comma-separated HSBFId list placed verbatim in the IN clause; an
			// empty string gives "HSBFId in ()".
			return DictHeroSkillBuffFactorTransformDao.GetList("HSBFId in ("+condition+")",string.Empty) as List<DictHeroSkillBuffFactorTransform>;
		}
		
		/// <summary>
		/// Gets all.
		/// </summary>
		/// <returns>The all.</returns>
		public static List<DictHeroSkillBuffFactorTransform> GetAll()
		{
			// This overload casts to List, so a data layer returning another IList type would give
			// null here.
			return DictHeroSkillBuffFactorTransformDao.GetList(string.Empty,string.Empty) as List<DictHeroSkillBuffFactorTransform>;
		}
		
		/// <summary>
		/// Gets the factor transform by factor identifier.
		/// </summary>
		/// <returns>The factor transform by factor identifier.</returns>
		/// <param name="HSBFId">HSBF identifier.</param>
		public static List<DictHeroSkillBuffFactorTransform> GetFactorTransformByFactorId(int HSBFId)
		{
			// All transforms attached to one buff factor; an unknown factor id gives whatever
			// empty result the data layer returns.
			return DictHeroSkillBuffFactorTransformDao.GetList("HSBFId="+HSBFId,string.Empty) as List<DictHeroSkillBuffFactorTransform>;
		}
	}
}
