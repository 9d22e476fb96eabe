using System.Collections.Generic;
using System.Linq;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;
namespace Com.Cyvenex.H1.Blo
{
    /// <summary>
    /// 物品表操作类
    /// </summary>
    public class DictGoodsBlo
    {
        public DictGoodsBlo()
        {
        }

        /// <summary>
        /// 根据物品ID获取物品
        /// </summary>
        public static DictGoods GetGoodById(int goodsId)
        {
            return DictGoodsDao.GetModel(goodsId);
        }

        /// <summary>
        /// 获取所有物品
        /// </summary>
        public static List<DictGoods> GetAllGoods()
        {
            // The `as` cast gives null if the DAO returns some other IList type.
            return DictGoodsDao.GetList(string.Empty, string.Empty) as List<DictGoods>;
        }

        /// <summary>
        /// 获取所有物品描述
        /// </summary>
        public static List<DictGoodsDesc> GetAllGoodsDescs()
        {
            return DictGoodsDescDao.GetList(string.Empty, string.Empty) as List<DictGoodsDesc>;
        }

        /// <summary>
        /// 获取所有合成规则
        /// </summary>
        public static List<DictGoodsCompoundRule> GetAllCompoundGoodsNeedGoods()
        {
            return DictGoodsCompoundRuleDao.GetList(string.Empty, string.Empty) as List<DictGoodsCompoundRule>;
        }

        /// <summary>
        /// 根据碎片ID获取可合成的物品
        /// </summary>
        public static List<DictGoods> GetGoodsByClipID(int clipId)
        {
            List<DictGoods> goods = new List<DictGoods>();
            // clipId is an int, so only digits and a sign enter the condition.
            foreach (DictGoodsCompoundRule rule in DictGoodsCompoundRuleDao.GetList("NeedGoodsId=" + clipId, string.Empty))
            {
                // Rules whose goods row no longer exists are skipped.
                DictGoods one = DictGoodsDao.GetModel(rule.GoodsId);
                if (one != null)
                {
                    goods.Add(one);
                }
            }
            return goods;
        }

        /// <summary>
        /// 根据碎片ID获取合成所需碎片数量，没有合成规则时为0
        /// </summary>
        public static int GetGoodsNeedClipCount(int clipId)
        {
            IList<DictGoodsCompoundRule> rules = DictGoodsCompoundRuleDao.GetList("NeedGoodsId=" + clipId, string.Empty);
            // When several rules share a clip, only the first rule's NeedNum is used.
            return rules.Count > 0 ? rules[0].NeedNum : 0;
        }

        /// <summary>
        /// 获取指定副本的掉落
        /// </summary>
        public static List<DictCopyDrop> getAllCopyDrops(List<int> copyIds)
        {
            // Returns an empty list without querying, which avoids building "Cid in ()".
            if (copyIds == null || copyIds.Count == 0)
            {
                return new List<DictCopyDrop>();
            }
            // e.g. ids 3 and 7 give the condition "Cid in (3,7)".
            return DictCopyDropDao.GetList("Cid in (" + string.Join(",", copyIds) + ")", string.Empty) as List<DictCopyDrop>;
        }

        /// <summary>
        /// 获取指定物品的属性，goodsIds为逗号分隔的ID列表
        /// </summary>
        public static List<DictGoodsProp> GetAllGoodsProps(string goodsIds)
        {
            // Keeps only digits, commas and spaces before the list goes into the condition.
            string safeIdList = goodsIds == null ? null : new string(goodsIds.Where(c => char.IsDigit(c) || c == ',' || c == ' ').ToArray());
            // e.g. "12, 3a" becomes "12, 3"; a null list gives "GoodsId in ()".
            return DictGoodsPropDao.GetList("GoodsId in (" + safeIdList + ")", string.Empty) as List<DictGoodsProp>;
        }

        /// <summary>
        /// 获取物品的全部基础属性
        /// </summary>
        public static List<DictGoodsProp> GetGoodsAllBasePropByid(int goodsId)
        {
            return DictGoodsPropDao.GetList("GoodsId=" + goodsId, string.Empty) as List<DictGoodsProp>;
        }
    }
}
