/*
 * Reads the hero star-up table. One method fetches rows for a list of hero ids. Three methods find
 * the row for one hero at one star level and return its GrowUpSTR, GrowUpAGI or GrowUpINT as a
 * float, or 0 when no row exists.
 */
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;
using System.Collections.Generic;
using System.Linq;
namespace Com.Cyvenex.H1.Blo
{
    public class DictHeroStarBlo
    {
        public DictHeroStarBlo()
        {
        }

       
          /// <summary>
        /// 获取升星表的列表
        /// </summary>
        /// <param name="strIdList"></param>
        /// <returns></returns>
        public static List<DictHeroStar> GetAll(string strIdList)
        {
            // Drops every character other than digits, commas and spaces before the text is placed
            // in the HeroId in (...) clause.
            string safeIdList = strIdList == null ? null : new string(strIdList.Where(c => char.IsDigit(c) || c == ',' || c == ' ').ToArray());
            return DictHeroStarDao.GetList("HeroId in (" + safeIdList + ")", string.Empty) as List<DictHeroStar>;
        }
		
        /// <summary>
        /// For heroId 3 and starId 2 the filter is "HeroId=3 and StarId=2". It queries once to test
        /// for a match and again to read the first row's GrowUpSTR. Returning 0 on no match means
        /// callers cannot tell a missing row from a zero growth.
        /// </summary>
        public static float GetSTRGrowthById(int heroId, int starId)
        {
            string str = "HeroId=" + heroId.ToString() + " and StarId=" + starId.ToString();
            if (DictHeroStarDao.GetList(str, string.Empty).Count > 0)
            {
                return (float)DictHeroStarDao.GetList(str, string.Empty)[0].GrowUpSTR;
            }
            return 0;
        }
        /// <summary>
        /// Same two-query pattern as GetSTRGrowthById, reading GrowUpAGI instead.
        /// </summary>
        public static float GetAGIGrowthById(int heroId, int starId)
        {
            string str = "HeroId=" + heroId.ToString() + " and StarId=" + starId.ToString();
            if (DictHeroStarDao.GetList(str, string.Empty).Count > 0)
            {
                return (float)DictHeroStarDao.GetList(str, string.Empty)[0].GrowUpAGI;
            }
            return 0;
        }
        /// <summary>
        /// Same two-query pattern, reading GrowUpINT instead.
        /// </summary>
        public static float GetINTGrowthById(int heroId, int starId)
        {
            string str = "HeroId=" + heroId.ToString() + " and StarId=" + starId.ToString();
            if (DictHeroStarDao.GetList(str, string.Empty).Count > 0)
            {
                return (float)DictHeroStarDao.GetList(str, string.Empty)[0].GrowUpINT;
            }
            return 0;
        }

    }
}
