/*
 * Looks up combat power values in several tables: hero star level, hero quality, equipment level,
 * and skill. The bulk getters return whole tables, and the hero quality one is filtered to a
 * comma-separated list of hero ids. The single-value getters take the first matching row, cast its
 * FightPower to int, and return 0 when nothing matches. Skill power is computed rather than read.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;

namespace Com.Cyvenex.H1.Blo
{
    /// <summary>
    /// 字典战力表业务操作类
    /// </summary>
    public class DictFightPowerBlo
    {
        #region 构造函数
        public DictFightPowerBlo()
        { 
        }
        #endregion

        public static List<DictEquipLevelFightPower> GetAllDictEquipLevelFightPower()
        {
            return (List<DictEquipLevelFightPower>)DictEquipLevelFightPowerDao.GetList(string.Empty, string.Empty);
        }
        public static List<DictHeroQualityFightPower> GetAllHeroQualityFightPower(string HeroIds)
        {
            // HeroIds is placed in the filter as given, so "1,2,5" becomes "HeroId in (1,2,5)".
            return (List<DictHeroQualityFightPower>)DictHeroQualityFightPowerDao.GetList("HeroId in (" + HeroIds + ")" , string.Empty);
        }
        public static List<DictHeroStarLevelFightPower> GetAllHeroStarLevelFightPower()
        {
            return (List<DictHeroStarLevelFightPower>)DictHeroStarLevelFightPowerDao.GetList(string.Empty, string.Empty);
        }

        #region 专有方法
        /// <summary>
        /// 根据英雄星级获取指定等级下的战力
        /// </summary>
        /// <param name="StarId"></param>
        /// <param name="LevelId"></param>
        /// <returns></returns>
        public static int GetFightPowerByStarIdAndLevelId(int StarId, int LevelId)
        {
            // For star 3 and level 10 the filter is "StarId=3 and LevelId=10".
            string whereSql = "StarId=" + StarId.ToString() + " and LevelId=" + LevelId.ToString();
            List<DictHeroStarLevelFightPower> hsfpList = (List<DictHeroStarLevelFightPower>)DictHeroStarLevelFightPowerDao.GetList(whereSql, string.Empty);

            if (hsfpList.Count > 0)
            {
                // FightPower.Value throws InvalidOperationException if the matching row's
                // FightPower is null.
                return (int)hsfpList[0].FightPower.Value;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 根据英雄id和品阶获取指定品阶下的战力
        /// </summary>
        /// <param name="HeroId"></param>
        /// <param name="HQId"></param>
        /// <returns></returns>
        public static int GetFighPowerByHeroIdAndHQId(int HeroId, int HQId)
        {
            string whereSql = "HeroId=" + HeroId.ToString() + " and HQId=" + HQId.ToString();
            List<DictHeroQualityFightPower> hqfpList = (List<DictHeroQualityFightPower>)DictHeroQualityFightPowerDao.GetList(whereSql, string.Empty);
            
            if (hqfpList.Count > 0)
            {
                // Only the first row for this hero and quality is used. A null FightPower throws
                // in the same way.
                return (int)hqfpList[0].FightPower.Value;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 根据装备id和精炼等级获取装备战力
        /// </summary>
        /// <param name="GoodsId"></param>
        /// <param name="LevelId"></param>
        /// <returns></returns>
        public static int GetFightPowerByEquipIdAndEnchantlevel(int GoodsId, int LevelId)
        {
            // For goods 1001 at level 2 the filter is "GoodsId=1001 and LevelId=2".
            string whereSql = "GoodsId=" + GoodsId + " and LevelId=" + LevelId;
            List<DictEquipLevelFightPower> equipfpList = (List<DictEquipLevelFightPower>)DictEquipLevelFightPowerDao.GetList(whereSql , string.Empty);

            if (equipfpList.Count > 0)
            {
                // The first matching row's FightPower is read through Value, so it must not be
                // null.
                return (int)equipfpList[0].FightPower.Value;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 根据技能id和技能等级获取战力
        /// </summary>
        /// <param name="SkillId"></param>
        /// <param name="Skilllevel"></param>
        /// <returns></returns>
        public static int GetFightPowerBySkillId(int SkillId, int Skilllevel)
        {
            // The power is DefaultFightExp plus GrowUpFightExp times the level; with base 100, increment 20 and
            // level 3, it is 100 + 20×3 = 160.
            DictHeroSkill hs = DictHeroSkillDao.GetModel(SkillId);
            return hs.DefaultFightExp + hs.GrowUpFightExp * Skilllevel;
        }
        #endregion
    }
}
