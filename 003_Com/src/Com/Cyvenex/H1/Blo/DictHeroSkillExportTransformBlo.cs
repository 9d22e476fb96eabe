using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;

namespace Com.Cyvenex.H1.Blo
{
	public class DictHeroSkillExportTransformBlo
	{
		public DictHeroSkillExportTransformBlo ()
		{
		}
		
		/// <summary>
		/// Gets all.
		/// </summary>
		/// <returns>The all.</returns>
		/// <param name="condition">Condition.</param>
		public static List<DictHeroSkillExprotTransform> GetAll(string condition)
		{
			// condition must be a comma-separated HSEId list inserted verbatim into the IN clause.
			return DictHeroSkillExprotTransformDao.GetList("HSEId in ("+condition+")",string.Empty) as List<DictHeroSkillExprotTransform>;
		}
		
		/// <summary>
		/// Gets all.
		/// </summary>
		/// <returns>The all.</returns>
		public static IList<DictHeroSkillExprotTransform> GetAll()
		{
			// Returned as IList without a cast; the element type name is spelled Exprot as
			// declared.
			return DictHeroSkillExprotTransformDao.GetList(string.Empty,string.Empty);
		}
		
		/// <summary>
		/// Gets the export trans.
		/// </summary>
		/// <returns>The export trans.</returns>
		/// <param name="HSEId">HSE identifier.</param>
		public static List<DictHeroSkillExprotTransform> GetExportTrans(int HSEId)
		{
			// All transforms for one skill export row, filtered by its HSEId.
			return DictHeroSkillExprotTransformDao.GetList("HSEId="+HSEId,string.Empty) as List<DictHeroSkillExprotTransform>;
		}
	}
}
