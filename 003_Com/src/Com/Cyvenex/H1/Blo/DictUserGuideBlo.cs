/*
 * Links guide steps to their unlock limits. Guide rows are found by Type and OrderNum, and their
 * UGId keys the limit rows. The level helpers scan limit rows either by walking ids from 1 until
 * GetModel returns null, or by fetching the whole limit table. GetUnlockUserGuideModelsByLevel
 * uses the same level range as DictModuleBlo.GetModuleLimitUnLock: above the current level, up to
 * and including the new level.
 */
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;
using System;
using System.Collections.Generic;
namespace Com.Cyvenex.H1.Blo
{
    public class DictUserGuideBlo
    {
        public DictUserGuideBlo()
        {
        }

      
        //获取引导信息
        public static int GetUserGuideID(int type, int num)
        {
          // Returns the first matching row's UGId, or 0 when the type and order number match
          // nothing.
          List<DictUserGuide> guides = DictUserGuideDao.GetList("Type=" + type + " and OrderNum=" + num, string.Empty) as List<DictUserGuide>;
          return guides.Count > 0 ? guides[0].UGId : 0;
        }
        //根据type和orderNum获取引导信息
        public static DictUserGuideLimit GetUserGuideLimit(int type, int orderNum)
        {
            // When a guide matches, at least one limit row must exist for its UGId, because the
            // first element of the limit list is read without a count check. Returns null only
            // when no guide matches.
            List<DictUserGuide> guides = DictUserGuideDao.GetList("Type=" + type + " and OrderNum=" + orderNum, string.Empty) as List<DictUserGuide>;
            if (guides.Count > 0)
            {
                int uId = guides[0].UGId;
                return (DictUserGuideLimitDao.GetList("UGId=" + uId, string.Empty) as List<DictUserGuideLimit>)[0];
            }
            return null;
        }
        /// <summary>
        /// 获取需要等级限制的所有引导数据列表
        /// </summary>
        /// <returns></returns>
        public static List<DictUserGuideLimit> GetDictUserGuideLevelList() {
            List<DictUserGuideLimit> allLevelUnLocks = new List<DictUserGuideLimit>();
            // Limit ids are read from 1 upward, and the loop stops at the first id with no row.
            // Ids must therefore be contiguous: a gap at 4 hides every row from 5 on.
            for (int i = 1; ;i++ ){

                DictUserGuideLimit guideLevel = DictUserGuideLimitDao.GetModel(i) as DictUserGuideLimit;
                if (guideLevel == null) {
                    break;
                }
                // Only limits whose guide has Type "2", compared as a string, are kept. Each limit
                // must carry a UGId whose guide row exists.
                DictUserGuide guide = DictUserGuideDao.GetModel(guideLevel.UGId.Value) as DictUserGuide;
                if (guide.Type != "2")
                {
                    continue;
                }
             
                allLevelUnLocks.Add(guideLevel);
            }
            return allLevelUnLocks;
        }
        
        /// <summary>
        /// 获取从当前等级升到新等级时解锁的引导模块
        /// </summary>
        /// <param name="curLevel">当前等级</param>
        /// <param name="newLevel">更新后等级</param>
        /// <returns></returns>
        public static List<int> GetUnlockUserGuideModelsByLevel(int curLevel,int newLevel) {
            List<int> modules = new List<int>();
            List<DictUserGuideLimit> unLocks = DictUserGuideLimitDao.GetList(string.Empty, string.Empty) as List<DictUserGuideLimit>;
            foreach (DictUserGuideLimit unLockModule in unLocks)
            {
                // Only rows with ClassId 0 and PropId 26 are considered.
                if (unLockModule.ClassId == 0 && unLockModule.PropId == 26)
                {
                    // Qualifying rows must have a ValNum, since it is cast to int directly.
                    int limitValue = (int)unLockModule.ValNum;
                    // With curLevel 4 and newLevel 6, a ValNum of 5 or 6 qualifies but 4 does not.
                    if (limitValue > curLevel && limitValue <= newLevel)
                    {
                        modules.Add(unLockModule.UGId.Value);
                    }

                }
            }
            return modules;
        }




        public static DictUserGuide GetDictUserGuideByUGId( int ugId)
        {
            return DictUserGuideDao.GetModel(ugId);
        }


    }
}
