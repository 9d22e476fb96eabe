using System.Collections.Generic;
using System.Linq;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;
namespace Com.Cyvenex.H1.Blo
{
    /// <summary>
    /// 英雄技能等级表操作类
    /// </summary>
    public class DictHeroSkillLevelBlo
    {
        public DictHeroSkillLevelBlo()
        {
        }

        /// <summary>
        /// 获取指定技能的全部等级数据，skillIds为逗号分隔的技能ID列表
        /// </summary>
        public static List<DictHeroSkillLevel> GetAll(string skillIds)
        {
            // Keeps only digits, commas and spaces before the list goes into the condition.
            string safeIdList = skillIds == null ? null : new string(skillIds.Where(c => char.IsDigit(c) || c == ',' || c == ' ').ToArray());
            return DictHeroSkillLevelDao.GetList("HSId in (" + safeIdList + ")", string.Empty) as List<DictHeroSkillLevel>;
        }

        /// <summary>
        /// 获取技能某一等级的数据，没有时为null
        /// </summary>
        public static DictHeroSkillLevel GetSkillLevel(int skillId, int level)
        {
            IList<DictHeroSkillLevel> levels = DictHeroSkillLevelDao.GetList("HSId=" + skillId + " and Level=" + level, string.Empty);
            return levels.Count > 0 ? levels[0] : null;
        }
    }
}
