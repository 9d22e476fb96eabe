using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;

namespace Com.Cyvenex.H1.Blo
{
	public class DictHeroSkillExportBlo
	{
		public DictHeroSkillExportBlo()
		{
		}
		
		/// <summary>
		/// Gets all.
		/// </summary>
		/// <returns>The all.</returns>
		/// <param name="condition">Condition.</param>
		public static List<DictHeroSkillExport> GetAll(string condition)
		{
			// condition must be a comma-separated HSRId list inserted verbatim; for "3,8" the
			// filter is "HSRId in (3,8)".
			return DictHeroSkillExportDao.GetList("HSRId in ("+condition+")",string.Empty)as List<DictHeroSkillExport>;
		}
		
		/// <summary>
		/// Gets all.
		/// </summary>
		/// <returns>The all.</returns>
		public static IList<DictHeroSkillExport> GetAll()
		{
			// Returned as IList with no cast, unlike the filtered overloads.
			return DictHeroSkillExportDao.GetList(string.Empty,string.Empty);
		}
		
		/// <summary>
		/// Gets the skill export of release.
		/// </summary>
		/// <returns>The skill export of release.</returns>
		/// <param name="HSRId">HSR identifier.</param>
		public static List<DictHeroSkillExport> GetSkillExportOfRelease(int HSRId)
		{
			return DictHeroSkillExportDao.GetList("HSRId="+HSRId,string.Empty) as List<DictHeroSkillExport>;
		}
	}
}
