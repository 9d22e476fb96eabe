/*
 * Holds no state or behaviour beyond an empty public constructor; it has no methods.
 */
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;

namespace Com.Cyvenex.H1.Blo
{
    /// <summary>
    /// 职业业务操作类
    /// </summary>
    public class CareerBlo
    {
        #region 构造函数
        public CareerBlo()
        {
        }
        #endregion
    }
}
