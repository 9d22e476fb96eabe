/*
 * Returns the story rows of one copy level from DictCopyLevelStoryDao, sorted by OrderNum.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;

namespace Com.Cyvenex.H1.Blo
{
    public class DictCopyLevelStoryBlo
    {
        public DictCopyLevelStoryBlo()
        {
        }

        /// <summary>
        /// 通过副本Id，获取副本剧情
        /// </summary>
        /// <param name="copyId"></param>
        /// <returns></returns>
        public static List<DictCopyLevelStory> GetCopyStorys(int copyId)
        {
            // copyId is matched against the CLId column, so it takes a copy level id.
            return (List<DictCopyLevelStory>)DictCopyLevelStoryDao.GetList("CLId=" + copyId, "OrderNum");
        }
    }
}
