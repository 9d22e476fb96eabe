using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;

namespace Com.Cyvenex.H1.Blo
{
	public class DictHeroSkillProjectileBlo
	{
		public DictHeroSkillProjectileBlo ()
		{
		}
		
		/// <summary>
		/// Gets all.
		/// </summary>
		/// <returns>The all.</returns>
		/// <param name="condition">Condition.</param>
		public static List<DictHeroSkillProjectile> GetAll(string condition)
		{
			// condition must be a comma-separated HSRId list inserted verbatim into the IN clause.
			return DictHeroSkillProjectileDao.GetList("HSRId in ("+condition+")",string.Empty)as List<DictHeroSkillProjectile>;
		}
		
		/// <summary>
		/// Gets all.
		/// </summary>
		/// <returns>The all.</returns>
		public static IList<DictHeroSkillProjectile> GetAll()
		{
			// Cast to List, then returned as IList; a different IList type from the data layer
			// would come back as null.
			return DictHeroSkillProjectileDao.GetList(string.Empty,string.Empty) as List<DictHeroSkillProjectile> ;
		}
		
		/// <summary>
		/// Gets the projectile by skill release identifier.
		/// </summary>
		/// <returns>The projectile by skill release identifier.</returns>
		/// <param name="HSRId">HSR identifier.</param>
		public static DictHeroSkillProjectile GetProjectileBySkillReleaseId(int HSRId)
		{
			var lst =DictHeroSkillProjectileDao.GetList("HSRId="+HSRId,string.Empty) as List<DictHeroSkillProjectile>;
			// A null or empty result returns null rather than throwing, so callers must check for
			// null.
			if(null==lst || lst.Count==0)
			{
				return null;
			}
			// Only the first projectile of the release is returned; any further rows are ignored.
			return lst[0];
		}
	}
}
