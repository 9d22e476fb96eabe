/*
 * Reads copy unlock conditions from DictCopyLimitDao, either for one CId or for every copy.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;

namespace Com.Cyvenex.H1.Blo
{
    /// <summary>
    /// 副本开启限制业务操作类
    /// </summary>
    public class DictCopyLimitBlo
    {
        #region 构造函数
        public DictCopyLimitBlo()
        {
        }
        #endregion

        #region 专有方法
        /// <summary>
        /// 获取指定副本的限制条件
        /// </summary>
        /// <param name="CId"></param>
        /// <returns></returns>
        public static List<DictCopyLimit> GetCopyLimitsByCopyId(int CId)
        {
            // For CId 6 the filter is "CId = 6"; all rows for that copy are returned.
            string whereSql = "CId = " + CId;
            return (List<DictCopyLimit>)DictCopyLimitDao.GetList(whereSql, string.Empty);
        }

        public static List<DictCopyLimit> GetAll()
        {
            // No filter and no sort order, so every condition row comes back in DAO order.
            return (List<DictCopyLimit>)DictCopyLimitDao.GetList(string.Empty, string.Empty);
        }
        #endregion
    }
}
