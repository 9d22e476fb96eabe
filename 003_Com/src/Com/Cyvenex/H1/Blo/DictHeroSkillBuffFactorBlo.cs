/*
 * Static lookups of DictHeroSkillBuffFactor rows through DictHeroSkillBuffFactorDao.GetList,
 * filtered by one HSBId, a caller-built HSBId list, or nothing.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;

namespace Com.Cyvenex.H1.Blo
{
	public class DictHeroSkillBuffFactorBlo
	{
		public DictHeroSkillBuffFactorBlo ()
		{
		}
		
		/// <summary>
		/// Gets all.
		/// </summary>
		/// <returns>The all.</returns>
		/// <param name="condition">Condition.</param>
		public static List<DictHeroSkillBuffFactor> GetAll(string condition)
		{
			// condition is inserted as is inside the IN parentheses, so it must already be a
			// comma-separated id list such as "3,7"; the as-cast yields null if GetList returns
			// another IList type.
			return DictHeroSkillBuffFactorDao.GetList("HSBId in ("+condition+")",string.Empty) as List<DictHeroSkillBuffFactor>;
		}
		
		public static IList<DictHeroSkillBuffFactor> GetAll()
		{
			// Returned without the List cast, so this overload cannot turn a non-List result into
			// null.
			return DictHeroSkillBuffFactorDao.GetList(string.Empty,string.Empty) ;
		}
		
		/// <summary>
		/// Gets the factors.
		/// </summary>
		/// <returns>The factors.</returns>
		/// <param name="HSBId">HSB identifier.</param>
		public static List<DictHeroSkillBuffFactor> GetFactors(int HSBId)
		{
			return DictHeroSkillBuffFactorDao.GetList("HSBId="+HSBId,string.Empty) as List<DictHeroSkillBuffFactor>;
		}
	}
}
