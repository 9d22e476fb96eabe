/*
 * Reads arena reward rows in three ways: by exact rank, by a fixed PropId ordered by Rank, or by
 * the rank band that contains a given rank. The band lookup does not use the DAO. It runs its own
 * SQL through SqliteGate, maps each row with GenerateModel, and stores the list in CacheManager
 * under a per-rank key, so later calls for the same rank return the stored list.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;

namespace Com.Cyvenex.H1.Blo
{
    /// <summary>
    /// 竞技场奖励业务操作类
    /// </summary>
    public class DictArenaRewardBlo
    {
        #region 构造函数
        public DictArenaRewardBlo()
        { 
        }
        #endregion

        #region 专有方法
        /// <summary>
        /// 获取指定排名的奖励
        /// </summary>
        /// <param name="rank"></param>
        public static List<DictArenaReward> GetArenaReward(int rank)
        {
            // For rank 5 the filter is "Rank=5"; every row with that exact Rank is returned.
            return (List<DictArenaReward>)DictArenaRewardDao.GetList("Rank=" + rank, string.Empty);
        }

        /// <summary>
        /// 获取排名奖励
        /// </summary>
        /// <returns></returns>
        public static List<DictArenaReward> GetArenaRewardRank()
        {
            // Appending string.Empty turns the number into text, so the filter is "PropId=27" and
            // rows come back sorted by Rank.
            string propId = 27 + string.Empty;
            return (List<DictArenaReward>)DictArenaRewardDao.GetList("PropId=" + propId, "Rank");
        }

        /// <summary>
        /// 获取排名在指定范围内的排名奖励
        /// </summary>
        /// <param name="rank"></param>
        /// <returns></returns>
        public static List<DictArenaReward> GetArenaRewardList(int rank)
        {
            // Each rank gets its own cache entry; rank 12 uses "DictArenaReward_TEMP_12". Nothing
            // in this class removes an entry once it is set.
            string key = "DictArenaReward_TEMP_" + rank;

            if (CacheManager.IsExist(key))
                return (List<DictArenaReward>)CacheManager.Get(key);

            // Matches rows whose band [Rank, RankMax] contains the rank. A row with Rank 11 and
            // RankMax 20 is returned for any rank from 11 to 20.
            string sql = "SELECT ARId,Type,Rank,RankMax,ClassId,ObjId,PropId,ValNum,ValType " +
                "FROM Dict_Arena_Reward " +
                "WHERE Rank <= " + rank + " AND RankMax >= " + rank;

            SQLiteQuery query = SqliteGate.GetDao().Query(sql);

            List<DictArenaReward> lst = new List<DictArenaReward>();

            // Step moves to the next result row, and the loop ends when no rows remain.
            while (query.Step())
            {
                DictArenaReward model = GenerateModel(query);

                lst.Add(model);
            }

            // The query is released only after every row has been read into models.
            query.Release();
            query = null;

            // An empty result is cached too, so a rank with no band keeps returning the same empty
            // list.
            CacheManager.Set(key, lst);

            return lst;
        }

        /// <summary>
        /// Copies one result row into a model: ValNum is read as a double, ValType as a string, and
        /// every other column as an integer.
        /// </summary>
        private static DictArenaReward GenerateModel(SQLiteQuery query)
        {
            DictArenaReward model = new DictArenaReward();

            model.ARId = query.GetInteger("ARId");
            model.Type = query.GetInteger("Type");
            model.Rank = query.GetInteger("Rank");
            model.RankMax = query.GetInteger("RankMax");
            model.ClassId = query.GetInteger("ClassId");
            model.ObjId = query.GetInteger("ObjId");
            model.PropId = query.GetInteger("PropId");
            model.ValNum = query.GetDouble("ValNum");
            model.ValType = query.GetString("ValType");

            return model;
        }
        #endregion
    }
}
