/*
 * Returns every big chapter row from DictBigCopyDao with no filter, sorted by OrderId.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;

namespace Com.Cyvenex.H1.Blo
{
    /// <summary>
    /// 副本大章业务操作类
    /// 大章数据标中都是开放的，但通过判断副本小章是否通关来实现大章开放
    /// </summary>
    public class DictBigCopyBlo
    {
        #region 构造函数
        public DictBigCopyBlo()
        {
        }
        #endregion

        #region 专有方法
        public static List<DictBigCopy> GetAllBigCopys()
        {
            return (List<DictBigCopy>)DictBigCopyDao.GetList(string.Empty, "OrderId");
        }
        #endregion
    }
}
