/*
 * Reads copy rows through DictCopyDao: one by CId, all rows sorted by OrderId, or the rows that
 * belong to one big chapter.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;

namespace Com.Cyvenex.H1.Blo
{
    /// <summary>
    /// 副本业务操作类
    /// </summary>
    public class DictCopyBlo
    {
        #region 构造函数
        public DictCopyBlo()
        { 
        }
        #endregion

        #region 专有方法
        public static DictCopy GetCopyById(int CId)
        {
            return DictCopyDao.GetModel(CId);
        }

        public static List<DictCopy> GetAllCopys()
        {
            return (List<DictCopy>)DictCopyDao.GetList(string.Empty, "OrderId");
        }

        /// <summary>
        /// 根据副本大章获取指定大章下的副本小章信息
        /// </summary>
        /// <param name="copyId"></param>
        /// <returns></returns>
        public static List<DictCopy> GetCopysByBigCopyId(int copyId)
        {
            // The copyId argument is matched against the BCId column; passing 3 gives "BCId = 3",
            // with rows sorted by OrderId.
            string whereSql = "BCId = " + copyId;
            return (List<DictCopy>)DictCopyDao.GetList(whereSql, "OrderId");
        }
        #endregion
    }
}
