using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;

namespace Com.Cyvenex.H1.Blo
{
    /// <summary>
    /// 盒子开启花费业务操作类
    /// </summary>
    public class DictBoxCostBlo
    {
        #region 构造函数
        public DictBoxCostBlo()
        {
        }
        #endregion

        #region 专有方法
        /// <summary>
        /// Only the first matching row is used, and its ValNum is truncated to int.
        /// </summary>
        public static int GetCostByBoxTypeId(int BTIdId)
        {
            string whereSql = "BTId = " + BTIdId;
            IList<DictBoxCost> dictBoxCostList = DictBoxCostDao.GetList(whereSql, string.Empty);
            if (dictBoxCostList.Count > 0)
            {
                return (int)dictBoxCostList[0].ValNum;
            }
            else
            {
                // 0 means no cost row was found, which callers cannot tell apart from a real cost
                // of 0.
                return 0;
            }
        }

        public static int GetCostTypeByBoxTypeId(int BTId)
        {
            string whereSql = "BTId = " + BTId;
            IList<DictBoxCost> dictBoxCostList = DictBoxCostDao.GetList(whereSql, string.Empty);
            if (dictBoxCostList.Count > 0)
            {
                // Returns the PropId of the first matching row; 0 also stands for a missing row.
                return dictBoxCostList[0].PropId;
            }
            else
            {
                return 0;
            }
        }
        #endregion
    }
}
