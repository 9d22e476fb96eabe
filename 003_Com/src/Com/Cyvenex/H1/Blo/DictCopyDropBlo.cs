/*
 * Reads copy drop rows from DictCopyDropDao, filtered either by the CEId column or by the Cid
 * column.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;

namespace Com.Cyvenex.H1.Blo
{
    /// <summary>
    /// 副本掉落业务操作类
    /// </summary>
    public class DictCopyDropBlo
    {
        #region 构造函数
        public DictCopyDropBlo()
        {
        }
        #endregion

        #region 专有方法
        /// <summary>
        /// 根据副本关卡显示表的id获取指定关卡的副本掉落
        /// </summary>
        /// <param name="CEId"></param>
        /// <returns></returns>
        public static List<DictCopyDrop> GetCopyDropByCEId(int CEId)
        {
            // For CEId 8 the filter is "CEId = 8", and the rows are unsorted.
            return (List<DictCopyDrop>)DictCopyDropDao.GetList("CEId = " + CEId, string.Empty);
        }


        public static List<DictCopyDrop> GetCopyDropByCId(int cid)
        {
            // The filter uses the Cid column, not CEId; for 5 it reads "Cid = 5".
            return (List<DictCopyDrop>)DictCopyDropDao.GetList("Cid = " + cid, string.Empty);
        }
        #endregion
    }
}
