/*
 * Static lookups that read VIP settings from the dictionary tables through the DAO layer. Most
 * methods build a where string by concatenating a VIP level and fixed ClassId and PropId numbers,
 * pass it to DictVIPAuthDao.GetList, then return ValNum or OpenLvl from the first row. When no row
 * matches, each method returns its own fixed fallback instead. Level rows come from
 * DictVIPLevelDao.GetModel, and descriptions come from DictVIPFuncDescDao. The class holds no
 * state, so each call runs its own query and can be called in any order.
 */
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;
using System.Collections.Generic;

namespace Com.Cyvenex.H1.Blo
{
    /// <summary>
    /// 获取字典表中VIP数据
    /// <summary>
    public class DictVIPDataBlo
    {
	
        #region 获取VIP权限

        /// <summary>
        /// 根据VIP等级获取扫荡档次
        /// <summary>
        public static int GetWipeOutJuanByVIPLevel(int vipLevel)
        {
            // The names are crossed with the columns: propertyType fills ClassId and classId fills
            // PropId, and several methods below follow the same pattern.
            int propertyType = 2;
            int classId = 33;

            // For vipLevel 5 this builds "VLId=5 and ClassId=2 and PropId = 33".
            string strWhere = "VLId=" + vipLevel + " and ClassId=" + propertyType.ToString() + " and PropId = " + classId.ToString();
            // The as cast assumes GetList returns a concrete List<DictVIPAuth>; Count below is
            // read from that cast result.
            List<DictVIPAuth> dictData = DictVIPAuthDao.GetList(strWhere, string.Empty) as List<DictVIPAuth>;
            // No order is passed, so if several rows match, the value comes from whichever row
            // GetList returns first.
            if (dictData.Count > 0)
            {
                // ValNum is nullable, so a matching row whose ValNum is empty throws instead of
                // falling back to 0.
                return dictData[0].ValNum.Value;
            }
            return 0;
        }

        public static int GetUpgradeSkillBuyChanceByVIPLevel(int vipLevel)
        {
            int propertyType = 0;
            int classId = 61;

            string strWhere = "VLId=" + vipLevel + " and ClassId=" + propertyType.ToString() + " and PropId = " + classId.ToString();
            List<DictVIPAuth> dictData = DictVIPAuthDao.GetList(strWhere, string.Empty) as List<DictVIPAuth>;
            if (dictData.Count > 0)
            {
                return dictData[0].ValNum.Value;
            }
            return 0;
        }

        /// <summary>
        /// There is no VLId filter here. Ordering by VLId makes the first row the lowest VIP tier
        /// that has ClassId 18 and PropId 62.
        /// </summary>
        public static int GetBuySkillPointFunctionOpenLevel()
        {
            int propertyType = 18;
            int classId = 62;
            string strWhere = "ClassId=" + propertyType.ToString() + " and PropId=" + classId.ToString();
            string orderBy = "VLId";
            List<DictVIPAuth> dictData = DictVIPAuthDao.GetList(strWhere, orderBy) as List<DictVIPAuth>;

            if (dictData.Count > 0)
            {
                // This reads OpenLvl rather than ValNum, so the result is the level stored on that
                // lowest tier's row.
                return dictData[0].OpenLvl.Value;
            }
            return 0;
        }


        //根据VIP等级获取强化技能最大数
        public static int GetUpgradeSkillMaxNumByVIPLevel(int vipLevel)
        {
            int propertyType = 0;
            int classId = 60;

            string strWhere = "VLId=" + vipLevel + " and ClassId=" + propertyType.ToString() + " and PropId = " + classId.ToString();
            List<DictVIPAuth> dictData = DictVIPAuthDao.GetList(strWhere, string.Empty) as List<DictVIPAuth>;
            if (dictData.Count > 0)
            {
                return dictData[0].ValNum.Value;
            }
            return 0;
        }

        //根据VIP等级获取点金手最大数
        public static int GetGoldFingleMaxCountByVIPLevel(int vipLevel)
        {
            int propertyType = 0;
            int classId = 36;

            string strWhere = "VLId = " + vipLevel + " and ClassId = " + propertyType.ToString() + " and PropId = " + classId.ToString();
            List<DictVIPAuth> dictData = DictVIPAuthDao.GetList(strWhere, string.Empty) as List<DictVIPAuth>;
            if (dictData.Count > 0)
            {
                return dictData[0].ValNum.Value;
            }
            return 0;
        }



        //根据VIP等级获取购买体力最大数
        public static int GetBuyPowerCountByVIPLevel(int vipLevel)
        {
            int propertyType = 0;
            int classId = 53;

            string strWhere = "VLId = " + vipLevel + " and ClassId = " + propertyType.ToString() + " and PropId = " + classId.ToString();
            List<DictVIPAuth> dictData = DictVIPAuthDao.GetList(strWhere, string.Empty) as List<DictVIPAuth>;
            if (dictData.Count > 0)
            {
                return dictData[0].ValNum.Value;
            }

            return 0;
        }

        //根据VIP等级Id获取VIP等级
        public static int GetVIPLevelById(int vipLevelId)
        {
            DictVIPLevel dictViplevel = DictVIPLevelDao.GetModel(vipLevelId);
            // If no row exists for the id, GetModel's result is used without a null check, so
            // LevNum is read from it directly.
            return dictViplevel.LevNum;
        }

        /// <summary>
        /// 获取VIP升级最大值
        /// <summary>
        /// <param name="vipLevelId">VIP等级</param>
        public static int GetVIPLevelUpMaxById(int vipLevelId)
        {
            // The threshold comes from the next tier's row: for id 3, row 4's LevUpExp is
            // returned.
            DictVIPLevel vipLevel = DictVIPLevelDao.GetModel(vipLevelId + 1);
            // The top tier has no next row, so it gets 0.
            if (vipLevel != null)
            {
                return vipLevel.LevUpExp;
            }
            else
            {
                return 0;
            }

        }

        //根据VIP等级Id获取VIP说明
        public static List<DictVIPFuncDesc> GetVIPDescById(int vipLevelId)
        {
            // Only VLId is filtered, so every description row for the tier is returned, sorted by
            // ViewNum. No fallback value is applied.
            string strWhere = "VLId=" + vipLevelId;
            string orderBy = "ViewNum";

            List<DictVIPFuncDesc> dictDesc = DictVIPFuncDescDao.GetList(strWhere, orderBy) as List<DictVIPFuncDesc>;
            return dictDesc;
        }

        //获取高级附魔功能开放的VIP等级
        public static int GetAdvanceEnchantFunctionOpenVIPLevel()
        {
            int propertyType = 18;
            int classId = 65;
            string strWhere = "ClassId=" + propertyType.ToString() + " and PropId=" + classId.ToString();
            string orderBy = "VLId";
            List<DictVIPAuth> dictData = DictVIPAuthDao.GetList(strWhere, orderBy) as List<DictVIPAuth>;
            if (dictData.Count > 0)
            {
                return dictData[0].OpenLvl.Value;
            }
            return 0;
        }

        //检测某类功能是否VIP等级开启 vipLvl :VIP等级 prop:功能类型编号
        public static bool CheckFunctionOpenVIPLevel(int vipLvl, int prop)
        {
            // ClassId is fixed at 18, the same class the open-level lookups use. The result is
            // true when at least one row exists for this level and PropId, so the VLId ordering
            // does not affect it.
            string where = "VLId=" + vipLvl + " and ClassId=" + 18 + " and PropId=" + prop;
            List<DictVIPAuth> dictData = DictVIPAuthDao.GetList(where, "VLId") as List<DictVIPAuth>;
            return dictData.Count > 0;
        }

        #endregion

        #region 获取某一VIP等级某一项权限的次数
        /// <summary>
        /// This is the general form of the fixed-number lookups above: type fills ClassId and
        /// propType fills PropId. For example, GetBuyPowerCountByVIPLevel(v) runs the same query as
        /// GetVipCount(v, 0, 53).
        /// </summary>
        public static int GetVipCount(int vipLevel, int type, int propType)
        {
            string strWhere = "VLId=" + vipLevel + " and ClassId=" + type + " and PropId = " + propType;
            List<DictVIPAuth> dictData = DictVIPAuthDao.GetList(strWhere, string.Empty) as List<DictVIPAuth>;
            if (dictData.Count > 0)
            {
                return dictData[0].ValNum.Value;
            }
            return 0;
        }
        #endregion

        //根据VIP等级设置元征征服次数上限
        public static int GetYuanZhengTotalTimesByVIP(int vipLevel)
        {
            // The int literals are concatenated as text, giving "ClassId=0 and PropId=69 and
            // VLId=" followed by the level.
            string whereClause = "ClassId=" + 0 +
                                      " and PropId=" + 69 +
                                      " and VLId=" + vipLevel;

            List<DictVIPAuth> ret =
                DictVIPAuthDao.GetList(whereClause, string.Empty) as List<DictVIPAuth>;
            if (ret.Count > 0)
            {
                return ret[0].ValNum.Value;
            }
            // The fallback is 1, not 0, so a tier with no row still gets one attempt.
            return 1;
        }

        //根据VIP等级获得可以领取奖励的最大矿石数
        public static int GetMineralMaxCountByVip(int vipLevel)
        {
            // ClassId is not filtered, so a PropId 87 row in any class for this level can match.
            string whereClause =
                "VLId=" + vipLevel + " and PropId=" + 87;

            List<DictVIPAuth> ret =
                DictVIPAuthDao.GetList(whereClause, string.Empty) as List<DictVIPAuth>;
            if (ret.Count > 0)
            {
                return ret[0].ValNum.Value;
            }
            // With no matching row, the count defaults to 2.
            return 2;
        }


        /// <summary>
        /// 根据VIP等级获取可膜拜最大次数
        /// </summary>
        public static int GetWorShipMaxTimes(int viplevel)
        {
            // As with the mineral lookup, only VLId and PropId are filtered.
            string whereClause = "VLId=" + viplevel.ToString()
                                + " and PropId=" + 92;

            List<DictVIPAuth> ret =
                DictVIPAuthDao.GetList(whereClause, string.Empty) as List<DictVIPAuth>;
            if (ret.Count > 0)
            {
                return ret[0].ValNum.Value;
            }
            return 1;
        }

        /// <summary>
        /// 获取元宝膜拜开放的VIP等级
        /// </summary>
        public static int GetRubyWorShipFunOpenVIPLevel()
        {
            // This open-level lookup filters ClassId 0, unlike the ClassId 18 open-level lookups
            // above.
            int classId = 0;
            int propId = 95;
            string strWhere = "ClassId=" + classId.ToString() + " and PropId=" + propId.ToString();
            string orderBy = "VLId";
            List<DictVIPAuth> dictData = DictVIPAuthDao.GetList(strWhere, orderBy) as List<DictVIPAuth>;
            if (dictData.Count > 0)
            {
                return dictData[0].OpenLvl.Value;
            }
            return 0;
        }
        /// <summary>
        /// 获取扫荡十次开放的VIP等级
        /// </summary>
        public static int GetSweepTenthFunOpenVIPLevel()
        {
            int classId = 0;
            int propId = 96;
            string strWhere = "ClassId=" + classId.ToString() + " and PropId=" + propId.ToString();
            string orderBy = "VLId";
            List<DictVIPAuth> dictData = DictVIPAuthDao.GetList(strWhere, orderBy) as List<DictVIPAuth>;
            if (dictData.Count > 0)
            {
                return dictData[0].OpenLvl.Value;
            }
            return 0;
        }
    }
}
