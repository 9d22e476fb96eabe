using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;
namespace Com.Cyvenex.H1.Blo
{
    /// <summary>
    /// 商店刷新花费表操作类
    /// </summary>
    public class DictShopReCostRuleBlo
    {
        public DictShopReCostRuleBlo()
        {
        }

        /// <summary>
        /// 根据商店ID和第几次刷新获取花费，没有规则时为0
        /// </summary>
        public static int GetReCostNumBySidAndReCount(int sid, int reCount)
        {
            // The condition string is also the cache key, so each shop and refresh-count pair is
            // queried once and then served from the cache.
            IList<DictShopReCostRule> rules = DictShopReCostRuleDao.GetList("SId=" + sid + " and ReCount=" + reCount, string.Empty);
            // Only the first matching rule is used, and any duplicate rows for the same pair are
            // ignored.
            return rules.Count > 0 ? rules[0].ReCoustNum : 0;
        }
    }
}
