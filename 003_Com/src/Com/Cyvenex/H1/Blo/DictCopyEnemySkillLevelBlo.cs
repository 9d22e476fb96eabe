/*
 * Looks up an enemy's skill level from DictCopyEnemySkillLevelDao and returns 0 when it is
 * unknown.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;

namespace Com.Cyvenex.H1.Blo
{
    /// <summary>
    /// 敌方技能等级业务操作
    /// </summary>
    public class DictCopyEnemySkillLevelBlo
    {
        #region 构造
        public DictCopyEnemySkillLevelBlo()
        { 
            
        }
        #endregion

        #region 公共方法
        public static int GetEnemySkillLevelByEmidAndSkillId(int emid,int skillid)
        {
            // emid is matched against the CEId column and skillid against the HSId column.
            IList<DictCopyEnemySkillLevel> models = DictCopyEnemySkillLevelDao.GetList("CEId=" + emid + " and HSId=" + skillid, string.Empty);

            // Only the first row counts. A missing row and a row whose SkillLev is null both give
            // 0.
            if (models != null && models.Count > 0)
            {
                if (models[0].SkillLev.HasValue)
                {
                    return models[0].SkillLev.Value;
                }
            }
            return 0;
        }


        #endregion

    }
}
