/*
 * Looks up box type rows through DictBoxTypeDao, either one by BTId or all of them with no filter
 * or sort order.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;

namespace Com.Cyvenex.H1.Blo
{
    /// <summary>
    /// 字典盒子类型操作类
    /// </summary>
    public class DictBoxTypeBlo
    {
        #region 构造函数
        public DictBoxTypeBlo()
        { 
        }
        #endregion

        #region 专有方法
        /// <summary>
        /// 根据id获取一个盒子类型
        /// </summary>
        /// <param name="BTId"></param>
        /// <returns></returns>
        public static DictBoxType GetBoxTypeById(int BTId)
        {
            return DictBoxTypeDao.GetModel(BTId);
        }

        /// <summary>
        /// 获取所有的盒子类型
        /// </summary>
        /// <returns></returns>
        public static List<DictBoxType> GetAllBoxTypes()
        {
            // The DAO's IList must be a List for this cast to succeed.
            return (List<DictBoxType>)DictBoxTypeDao.GetList(string.Empty, string.Empty);
        }
        #endregion
    }
}
