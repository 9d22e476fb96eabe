using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;
namespace Com.Cyvenex.H1.Blo
{
    /// <summary>
    /// 英雄等级表操作类
    /// </summary>
    public class DictHeroLevelDataBlo
    {
        public DictHeroLevelDataBlo()
        {
        }

        /// <summary>
        /// 获取所有英雄等级，按等级排序
        /// </summary>
        public static IList<DictLevel> GetAllHeroLevel()
        {
            // "LevelNum" is passed as the order argument, so rows come back ordered by level.
            return DictLevelDao.GetList(string.Empty, "LevelNum");
        }

        /// <summary>
        /// 根据等级ID获取等级，没有该ID时为0
        /// </summary>
        public static int GetDictHeroLevelById(int levelId)
        {
            // Returns the level number, not the row. An unknown id gives 0, which callers cannot
            // tell apart from a real level 0.
            DictLevel level = DictLevelDao.GetModel(levelId);
            return level != null ? level.LevelNum : 0;
        }
    }
}
