/*
 * Reads big chapter unlock conditions from DictBigCopyLimitDao. It can return all rows, every row
 * for one BCId, or the single condition row that matches a BCId with ClassId 0 and PropId 26.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;

namespace Com.Cyvenex.H1.Blo
{
    /// <summary>
    /// 大章开启限制业务操作类
    /// </summary>
    public class DictBigCopyLimitBlo
    {
        #region 构造函数
        public DictBigCopyLimitBlo()
        {
        }
        #endregion

        #region 专有方法
        public static List<DictBigCopyLimit> GetAll()
        {
            return (List<DictBigCopyLimit>)DictBigCopyLimitDao.GetList(string.Empty, string.Empty);
        }

        /// <summary>
        /// 获取指定副本大章的限制条件
        /// </summary>
        /// <param name="BCId"></param>
        /// <returns></returns>
        public static List<DictBigCopyLimit> GetBigCopyLimitsById(int BCId)
        {
            // For BCId 4 the filter is "BCId = 4", and rows come back in DAO order.
            return (List<DictBigCopyLimit>)DictBigCopyLimitDao.GetList("BCId = " + BCId, string.Empty);
        }

        /// <summary>
        /// 等级开启副本大章的限制条件
        /// </summary>
        /// <param name="BCId"></param>
        /// <returns></returns>
        public static DictBigCopyLimit GetBigCopyLevelLimitById(int BCId)
        {
            string whereSql = "BCId = " + BCId + " and ClassId = 0 and PropId = 26";
            string orderBySql = string.Empty;

            List<DictBigCopyLimit> list = (List<DictBigCopyLimit>)DictBigCopyLimitDao.GetList(whereSql, orderBySql);
            // Only the first matching row is used. When none match the method returns null, so
            // callers must handle a missing level condition.
            if (list.Count > 0)
            {
                return list[0];
            }
            return null;
        }
        #endregion
    }
}
