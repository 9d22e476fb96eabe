/*
 * Thin wrappers over DictVIPLevelDao that fetch one level row by id, all level rows, or just a
 * row's LevNum.
 */
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;
using System.Collections.Generic;

namespace Com.Cyvenex.H1.Blo
{
    /// <summary>
    /// 获取VIP表数据
    /// <summary>
    public class DictVipLevelBlo
    {

        /// <summary>
        /// 根据VIPid 获取VIP表数据实体
        /// <summary>
        public static DictVIPLevel GetVipById(int vipId)
        {
            return DictVIPLevelDao.GetModel(vipId);
            
        }
        public static List<DictVIPLevel> GetAllVip()
        {
            // Empty where and order strings fetch every row, in whatever order the DAO returns
            // them.
            return DictVIPLevelDao.GetList(string.Empty, string.Empty) as List<DictVIPLevel>;
                
        }

        /// <summary>
        /// 根据VIPLevelid获取VIP等级
        /// <summary>
        public static int GetVepLevelById(int vipId)
        {
            DictVIPLevel model = GetVipById(vipId);
            // A missing row yields 0 here instead of reading LevNum from a null result.
            if (model != null)
            {
                return model.LevNum;
            }
            return 0;
        }
    }
}
