/*
 * Reads the player level table. The maximum level is the row count, one level row is fetched by
 * id, and the GoldFingerNum is looked up by the LevNum column.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;
namespace Com.Cyvenex.H1.Blo
{
    public class DictPlayerLevelBlo
    {
        public DictPlayerLevelBlo()
        {
        }

        /// <summary>
        /// 获取玩家最大等级
        /// </summary>
        /// <returns></returns>
        public static int GetPlayerMaxLevel() {
            // The row count equals the maximum level only if levels are numbered 1 to N with no
            // gaps.
            return DictPlayerLevelDao.GetList(string.Empty, string.Empty).Count;
        }
        /// <summary>
        /// 获取玩家等级数据
        /// </summary>
        /// <param name="levelNum">玩家等级ID</param>
        /// <returns></returns>
        public static DictPlayerLevel GetPlayerLevelData(int levelNum) {
            return DictPlayerLevelDao.GetModel(levelNum);
        }

        /// <summary>
        /// 通过等级获取玩家的金手指数量
        /// </summary>
        /// <param name="levelNum">当前等级</param>
        /// <returns></returns>
        public static int GetPlayerGoldFingerNumByLevel(int levelNum)
        {
            // Matches on LevNum rather than the id used by GetPlayerLevelData. Returns 0 when no
            // row has that level.
            string condition = "LevNum = " + levelNum;
            List<DictPlayerLevel> levels = DictPlayerLevelDao.GetList(condition, string.Empty) as List<DictPlayerLevel>;
            if (levels.Count>0)
            {
                return (int)levels[0].GoldFingerNum;
            }
            return 0;
        }

    }
}
