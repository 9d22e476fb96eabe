/*
 * Static lookups over the hero skill release table. Each method passes a filter string and an
 * order string to DictHeroSkillReleaseDao.GetList, where an empty string means no filter or no
 * ordering. The typed overloads cast the returned IList with "as", which yields null if the DAO
 * hands back another IList type.
 */
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;
using System.Collections.Generic;
using System.Linq;
namespace Com.Cyvenex.H1.Blo
{
    public class DictHeroSkillReleaseBlo
    {
        public DictHeroSkillReleaseBlo()
        {
        }


        // 返回DictHeroSkillRelease的列表，输入的参数格式类似"1,2,3,4"，不包括括号。
        public static List<DictHeroSkillRelease> GetAll(string strIdList)
        {
            // Keeps only digits, commas and spaces, so "1, 2,x3" becomes "1, 2,3" before it is
            // placed inside the in (...) clause.
            string safeIdList = strIdList == null ? null : new string(strIdList.Where(c => char.IsDigit(c) || c == ',' || c == ' ').ToArray());
            return DictHeroSkillReleaseDao.GetList("HSId in (" + safeIdList + ")", string.Empty) as List<DictHeroSkillRelease>;
        }

        /// <summary>
        /// 所有敌方技能释放效果表
        /// </summary>
        /// <returns></returns>
        public static IList<DictHeroSkillRelease> GetAll()
        {
            return DictHeroSkillReleaseDao.GetList(string.Empty, string.Empty);
        }

        /// <summary>
        /// 获取敌方技能
        /// </summary>
        /// <param name="assignSkillId"></param>
        /// <returns></returns>
        public static List<DictHeroSkillRelease> GetReleasesBySkillId(int assignSkillId)
        {
            // Returns the rows for one skill, ordered by ReleaseTime.
            return DictHeroSkillReleaseDao.GetList("HSId=" + assignSkillId, "ReleaseTime") as List<DictHeroSkillRelease>;
        }
    }
}
