using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;

namespace Com.Cyvenex.H1.Blo
{
    /// <summary>
    /// 字典金手指表操作类
    /// </summary>
    public class DictGoldFingerBlo
    {
        #region 构造函数
        public DictGoldFingerBlo()
        { 
        }
        #endregion

        #region 专有方法
        /// <summary>
        /// CostRuby.Value throws when CostRuby is null; when no row exists for UseNum, the result is 0.
        /// </summary>
        public static int GetCostNumByUseNum(int UseNum)
        {
            string whereSql = "UseNum = " + UseNum;
            IList<DictGoldFinger> DictGoldFingerList = DictGoldFingerDao.GetList(whereSql, string.Empty);

            if (DictGoldFingerList.Count > 0)
            {
                return DictGoldFingerList[0].CostRuby.Value;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Odds.Value throws when Odds is null; when no row exists, the result is 0.
        /// </summary>
        public static double GetCostOddByUseNum(int UseNum)
        {
            string whereSql = "UseNum = " + UseNum;
            IList<DictGoldFinger> DictGoldFingerList = DictGoldFingerDao.GetList(whereSql, string.Empty);

            if (DictGoldFingerList.Count > 0)
            {
                return DictGoldFingerList[0].Odds.Value;
            }
            else
            {
                return 0;
            }
        }
        #endregion
    }
}
