using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;
namespace Com.Cyvenex.H1.Blo
{
    /// <summary>
    /// 英灵星级表操作类
    /// </summary>
    public class DictStarDataBlo
    {
        public DictStarDataBlo()
        {
        }

        /// <summary>
        /// 获取所有星级
        /// </summary>
        public static List<DictStar> GetDictStarAll()
        {
            // The "as" cast gives null instead of throwing when the returned list is not a
            // List<DictStar>.
            return DictStarDao.GetList(string.Empty, string.Empty) as List<DictStar>;
        }

        /// <summary>
        /// 根据星级ID获取星级，没有该ID时为0
        /// </summary>
        public static int GetDictHeroStarById(int starId)
        {
            DictStar star = DictStarDao.GetModel(starId);
            // A missing ID and a stored level of 0 both return 0, so callers cannot tell them
            // apart.
            return star != null ? star.StarLevel : 0;
        }

        /// <summary>
        /// 根据星级ID获取升到该星所需的经验（魂石），没有该ID时为0
        /// </summary>
        public static int GetDictHeroStarExpMaxById(int starId)
        {
            DictStar star = DictStarDao.GetModel(starId);
            // Like the other lookups here, 0 means either no row for this star ID or a stored 0.
            return star != null ? star.StarExp : 0;
        }

        /// <summary>
        /// 根据星级ID获取升星花费的金币，没有该ID时为0
        /// </summary>
        public static int GetDictHeroStarLevelUpCost(int starId)
        {
            DictStar star = DictStarDao.GetModel(starId);
            return star != null ? star.CostGold : 0;
        }

        /// <summary>
        /// 根据星级ID获取返还的魂石数，没有该ID时为0
        /// </summary>
        public static int GetHeroReturnSpNum(int starId)
        {
            DictStar star = DictStarDao.GetModel(starId);
            return star != null ? star.ReturnSPNum : 0;
        }

        /// <summary>
        /// 获取英雄最大星级，表为空时为0
        /// </summary>
        public static int GetHeroMaxStarLevel()
        {
            // Because max starts at 0, an empty table or one with only non-positive levels returns
            // 0. For example, levels 1, 3 and 2 give 3.
            int max = 0;
            foreach (DictStar star in DictStarDao.GetList(string.Empty, string.Empty))
            {
                if (star.StarLevel > max)
                {
                    max = star.StarLevel;
                }
            }
            return max;
        }
    }
}
