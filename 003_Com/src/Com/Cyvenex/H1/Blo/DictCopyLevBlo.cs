/*
 * Returns the level rows of one copy from DictCopyLevDao, sorted by OrderId.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;

namespace Com.Cyvenex.H1.Blo
{
    /// <summary>
    /// 副本关卡业务操作类
    /// </summary>
    public class DictCopyLevBlo
    {
        #region 构造函数
        public DictCopyLevBlo()
        {
        }
        #endregion

        #region 专有方法
        public static List<DictCopyLev> GeCopyLevsByCopyId(int CId)
        {
            // For CId 2 the filter is "CId = 2".
            string whereSql = "CId = " + CId;
            string orderBy = "OrderId";
            return (List<DictCopyLev>)DictCopyLevDao.GetList(whereSql, orderBy);
        }
        #endregion
    }
}
