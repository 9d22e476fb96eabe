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
        /// Num.Value throws when Num is null; when no row exists for UseNum, the result is 0.
        /// </summary>
        public static int GetCostNumByUseNum(int UseNum)
        {
            string whereSql = "UseNum = " + UseNum;
            IList<DictGoldFinger> DictGoldFingerList = DictGoldFingerDao.GetList(whereSql, string.Empty);

            if (DictGoldFingerList.Count > 0)
            {
                return DictGoldFingerList[0].Num.Value;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Odd.Value throws when Odd is null; when no row exists, the result is 0.
        /// </summary>
        public static double GetCostOddByUseNum(int UseNum)
        {
            string whereSql = "UseNum = " + UseNum;
            IList<DictGoldFinger> DictGoldFingerList = DictGoldFingerDao.GetList(whereSql, string.Empty);

            if (DictGoldFingerList.Count > 0)
            {
                return DictGoldFingerList[0].Odd.Value;
            }
            else
            {
                return 0;
            }
        }
        #endregion
    }
}
