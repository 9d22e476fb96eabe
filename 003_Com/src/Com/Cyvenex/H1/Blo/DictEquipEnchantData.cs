/*
 * Reads equipment quality level rows from DictEquipQualityLevelDao, keyed by GQId and LevelNum.
 * From them it derives the highest enchant level of a quality, the experience needed at a level,
 * and that level's EnchantingName.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;

namespace Com.Cyvenex.H1.Blo
{
    /// <summary>
    /// 装备等级表操作类
    /// </summary>
    public class DictEquipEnchantData
    {
        public DictEquipEnchantData()
        { 
        }

        public static List<DictEquipQualityLevel> GetAllEquipQualityLevel()
        {
            return (List<DictEquipQualityLevel>)DictEquipQualityLevelDao.GetList(string.Empty, string.Empty);
        }

        /// <summary>
        /// 根据装备品阶获取满级阶数
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static int GetEquipEnchantMaxLevelById(int id)
        {
            // Counts the rows for this quality; each row stands for one level.
            int count = DictEquipQualityLevelDao.GetList("GQId=" + id.ToString(), string.Empty).Count;

            // The top level is one less than the row count, so 6 rows give 5. With no rows the
            // result is 0 rather than -1.
            return count > 0 ? count - 1 : 0;
        }

        /// <summary>
        /// 根据装备品阶和精炼等级获取该阶升级所需要的经验值
        /// </summary>
        /// <param name="level"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public static int GetEquipEnchantLevelUpExp(int level, int id)
        {
            //获取对应精炼等级下的满级经验值
            string whereSql = "GQId=" + id.ToString() + " and LevelNum=" + level.ToString();
            // The list is fetched again below rather than reused, so the same query runs twice
            // when a row exists.
            if (DictEquipQualityLevelDao.GetList(whereSql, string.Empty).Count > 0)
            {
                // Returns ExpNum from the first row for this quality and level; with no row the
                // method returns 0.
                return DictEquipQualityLevelDao.GetList(whereSql, string.Empty)[0].ExpNum;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 根据精炼等级和装备品阶获取其对应的浮动属性
        /// </summary>
        /// <param name="qualityid"></param>
        /// <param name="enchantlevel"></param>
        /// <returns></returns>
        public static string GetEnchantNameByLevelAndQuality(int qualityid, int enchantlevel)
        {
            string whereSql = "GQId=" + qualityid.ToString() + " and LevelNum=" + enchantlevel.ToString();
            List<DictEquipQualityLevel> qualitylevelList = (List<DictEquipQualityLevel>)DictEquipQualityLevelDao.GetList(whereSql, string.Empty);

            // With no row for the quality and level pair the result is an empty string, not null.
            if (qualitylevelList.Count > 0)
            {
                return qualitylevelList[0].EnchantingName;
            }
            else
            { 
                return string.Empty;
            }
        }
    }
}
