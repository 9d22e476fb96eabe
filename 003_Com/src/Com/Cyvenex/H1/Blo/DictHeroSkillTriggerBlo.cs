/*
 * Static lookups over the hero skill trigger table through DictHeroSkillTrigerDao.GetList. Rows
 * can be filtered on HSId by a comma-separated id list or by a single skill id, or fetched without
 * any filter.
 */
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;
using System.Collections.Generic;
using System.Linq;
namespace Com.Cyvenex.H1.Blo
{
    public class DictHeroSkillTriggerBlo
    {
        public DictHeroSkillTriggerBlo()
        {
        }

     
        // 返回DictHeroSkillTriger的列表，输入的参数格式类似"1,2,3,4"，不包括括号。
        public static List<DictHeroSkillTriger> GetAll(string strIdList)
        {
            // Drops every character other than digits, commas and spaces, so "3,4)" becomes "3,4"
            // inside the HSId in (...) clause.
            string safeIdList = strIdList == null ? null : new string(strIdList.Where(c => char.IsDigit(c) || c == ',' || c == ' ').ToArray());
            return DictHeroSkillTrigerDao.GetList("HSId in (" + safeIdList + ")", string.Empty) as List<DictHeroSkillTriger>;
        }


        /// <summary>
        /// Takes the first row whose HSId matches, in the DAO's default order since no order string
        /// is given. Returns null when the list is empty or the cast yields null.
        /// </summary>
        public static DictHeroSkillTriger GetSkillExtra(int skillId)
        {
            List<DictHeroSkillTriger> triggers = DictHeroSkillTrigerDao.GetList("HSId=" + skillId, string.Empty) as List<DictHeroSkillTriger>;
            if (triggers != null && triggers.Count > 0)
            {
                return triggers[0];
            }
            return null;
        }

        /// <summary>
        /// 获取所有的敌方技能
        /// </summary>
        /// <returns></returns>
        public static List<DictHeroSkillTriger> GetAll()
        {
            return DictHeroSkillTrigerDao.GetList(string.Empty, string.Empty) as List<DictHeroSkillTriger>;
        }
    }
}
