/*
 * Returns the diamond cost of a given copy reset count from DictCopyReCostRuleDao.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;

namespace Com.Cyvenex.H1.Blo
{
    /// <summary>
    /// 副本重置规则业务操作类
    /// </summary>
    public class DictCopyRecostRuleBlo
    {
        #region 构造函数
        public DictCopyRecostRuleBlo()
        { 
        }
        #endregion

        #region 专有方法
        /// <summary>
        /// 根据指定第几次重置数量获取花费钻石
        /// </summary>
        /// <param name="ReCount"></param>
        /// <returns></returns>
        public static int GetRecostNumByRecount(int ReCount)
        {
            string whereSql = "ReCount = " + ReCount;
            IList<DictCopyReCostRule> RecostRuleList = DictCopyReCostRuleDao.GetList(whereSql, string.Empty);
            // Only the first row for that ReCount is used. When no row exists the method returns
            // 0, which callers cannot tell apart from a rule that costs 0.
            if (RecostRuleList.Count > 0)
            {
                return RecostRuleList[0].ReCostNum;
            }
            else
            {
                return 0;
            }
        }
        #endregion
    }
}
