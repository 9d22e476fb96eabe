/*
 * Returns the enemy rows of one copy level from DictCopyEnemyDao, sorted by BattleOrder.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;

namespace Com.Cyvenex.H1.Blo
{
    /// <summary>
    /// 副本敌人表业务操作类
    /// </summary>
    public class DictCopyEnemyBlo
    {
        #region 构造函数
        public DictCopyEnemyBlo()
        { 
        }
        #endregion

        #region 专有方法
        /// <summary>
        /// 根据副本关卡ID获取副本敌人表
        /// </summary>
        /// <param name="CLId">副本关卡ID</param>
        /// <returns></returns>
        public static List<DictCopyEnemy> GetCopyEnemysByCopyLev(int CLId)
        {
            string whereSql = "CLId = " + CLId;
            // Sorting by BattleOrder gives the list in the order those values define.
            return (List<DictCopyEnemy>)DictCopyEnemyDao.GetList(whereSql, "BattleOrder");
        }
        #endregion
    }
}
