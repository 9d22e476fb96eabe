/*
 * Picks the cost of a search from the cost table, based on how many searches have been made.
 */
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;
using System.Collections.Generic;

namespace Com.Cyvenex.H1.Blo
{
	public class DictSearchCostBlo
    {
        public DictSearchCostBlo()
        { }
       

        /// <summary>
        /// 通过当前次数获取正确的消耗数量
        /// </summary>
        /// <returns></returns>
        public static int GetCostByCurCount(int count)
        {
            int cost = -1;
            // Rows are requested ordered by STimes, and the last row's CostNum is the fallback for
            // any count with no exact match. With rows for counts 1 to 5, a count of 9 pays the
            // last row's cost. Because -1 marks "no match", a row whose CostNum is -1 is treated
            // like a missing row.
            List<DictSearchCost> shops = DictSearchCostDao.GetList(string.Empty, "STimes") as List<DictSearchCost>;
            foreach (DictSearchCost one in shops)
            {
                if (count == one.STimes && one.STimes != null) {
                    cost = (int)one.CostNum;
                }
            }
            if (cost != -1) {
                shops = null;
                return cost;
            }
            cost = (int)shops[shops.Count - 1].CostNum;
            shops = null;
            return cost;

        }
    }
}
