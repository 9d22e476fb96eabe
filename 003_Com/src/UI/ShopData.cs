/*
 * ShopData is built from a shop dictionary row: the constructor copies its settings, resets
 * refresh state to placeholders and loads the seller's talk lines. Either Refresh overload
 * converts a server message to InstShopItem rows and rebuilds shopItems, joining each with its
 * dictionary entry for price, currency and effect; the item-list reply also stores the next
 * auto-refresh text. SellItem and GetShopItem look up items by server instance id, and
 * GetRandomTalk picks a seller line by talk type.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace UI
{
    using Com.Cyvenex.H1.Communication;
    using Com.Cyvenex.H1.Blo;
    using Com.Cyvenex.H1.DbModel;
    using Com.Cyvenex.H1.Communication.Model;
    using DictSellerTalk = Com.Cyvenex.H1.DbModel.DictSellerTalk;
    using DictShop = Com.Cyvenex.H1.DbModel.DictShop;
    using InstShopItem = Com.Cyvenex.H1.DbModel.InstShopItem;

    public class ShopData
    {
        /// <summary>
        /// 商店ID
        /// </summary>
        public int  shopId;

        /// <summary>
        /// 商店名称
        /// </summary>
        public int  shopName;

        /// <summary>
        /// 初始化时间
        /// </summary>
        public int  initTime;

        /// <summary>
        /// 可刷新的最大次数
        /// </summary>
        public int  maxRefreshCount;

        /// <summary>
        /// 卖家
        /// </summary>
        public int  sellerId;

        /// <summary>
        /// 商店类型
        /// </summary>
        public int  shopType;

        /// <summary>
        /// 刷新间隔时间
        /// </summary>
        public long refreshInterval;

        /// <summary>
        /// 货币类型
        /// </summary>
        public int  m_DicCurrency;

        /// <summary>
        /// 限时商店为1
        /// </summary>
        public int  timeStatus;

        /// <summary>
        /// 限时商店关闭时间
        /// </summary>
        public DateTime? endTime;

        /// <summary>
        /// 下一次自动刷新时间
        /// </summary>
        public string next_auto_time_str;

        /// <summary>
        /// 已经刷新的次数
        /// </summary>
        public int  refreshedCount;

        /// <summary>
        /// 下次自动刷新时间
        /// </summary>
        public DateTime? next_auto_time;
        
        public DateTime GetShopItemTime;

        public List<ShopItemData> shopItems = new List<ShopItemData>();

        public List<DictSellerTalk> sellerTalks = new List<DictSellerTalk>();

        public ShopData(DictShop instShop)
        {
            if (shopItems == null)
            {
                shopItems = new List<ShopItemData>();
            }

            shopItems.Clear();
            InitShopBaseData(instShop);
        }

        public void Refresh(SCRefreshShop msg)
        {
            List<InstShopItem> shopitems = ProtoToModel.toInstShopItems(msg.itmes);
            Refresh(shopitems);
        }

        public void Refresh(SCAskShopItemList msg)
        {
            List<InstShopItem> shopitems = ProtoToModel.toInstShopItems(msg.itmes);
            next_auto_time_str = msg.nextAutoStr;
            Refresh(shopitems);
        }

        private void Refresh(List<InstShopItem> instShopItems)
        {
            // Stamps the server time of this rebuild, replacing the placeholder set in
            // InitShopBaseData.
            GetShopItemTime = ServerTimerTool.ServerTime;
            // The list is replaced, not merged, so isSoldOut flags set by SellItem are kept only
            // if the server sends IsSelled as 1.
            shopItems.Clear();
            foreach (var item in instShopItems)
            {
                var shopitem = new ShopItemData();
                shopitem.id = item.Id;
                shopitem.itemId = item.GoodsId;
                shopitem.ext = item.SId;
                shopitem.soldNum = item.GoodsNum;
                // Only IsSelled == 1 counts as sold out; any other value means still available.
                shopitem.isSoldOut = item.IsSelled == 1;

                // find
                var dictShopItem = DictShopItemBlo.GetShopItemById(item.GoodsId, item.SId);
                // Items with no dictionary entry for this goods and shop pair are dropped, so
                // shopItems can be shorter than the server list.
                if (dictShopItem == null)
                {
                    continue;
                }

                shopitem.isEffect = dictShopItem.Iseffect;
                shopitem.sellPrice = dictShopItem.Price;
                shopitem.m_DicCurrency = dictShopItem.CostType;
                shopItems.Add(shopitem);
            }
        }

        private void InitShopBaseData(DictShop dictShop)
        {
            shopId          = dictShop.Sid;
            shopName        = dictShop.SzName;
            initTime        = dictShop.Inittime;
            maxRefreshCount = dictShop.AutoReMaxTimes;
            sellerId        = dictShop.SellerId;
            shopType        = dictShop.ShopClassId;
            refreshInterval = dictShop.AutoReCd;
            m_DicCurrency   = dictShop.ReCostType;
            // endTime is left null here.
            timeStatus      = dictShop.AliveType;
            
            // 以下部分等服务器下发数据刷新
            next_auto_time_str = String.Empty;
            refreshedCount  = 0;
            // Refresh updates GetShopItemTime, and the item-list overload updates
            // next_auto_time_str; refreshedCount and next_auto_time are not touched by it.
            GetShopItemTime        = new DateTime(2000, 1, 1);
            next_auto_time  = null;

            // 与该商店现相关的说话信息
            sellerTalks = DictSellerTalkBlo.GetSellerTalksById(sellerId);
        }
        
        /// 售出商品
        public void SellItem(long itemId)
        {
            // Marks only the first item with this id; an unknown id changes nothing.
            foreach (var item in shopItems)
            {
                if (item.id == itemId)
                {
                    item.isSoldOut = true;
                    break;
                }
            }
        }
        
        public ShopItemData GetShopItem(long id)
        {
            foreach (var item in shopItems)
            {
                if (item.id == id)
                {
                    return item;
                }
            }

            // Returns null when no item has this id, so callers must check.
            return null;
        }

        /// 根据方法id随机获取一句说话内容
        public string GetRandomTalk(int methodId)
        {
            // Example: with three talks of which two have TalkType 2, Random.Range(0, 2) picks
            // index 0 or 1, since its int upper bound is exclusive.
            var lst = new List<string>();
            foreach (var talk in sellerTalks)
            {
                if (talk.TalkType == methodId)
                {
                    lst.Add(talk.Content);
                }
            }

            // No matching talk, as well as a null content picked below, yields an empty string.
            if (lst.Count == 0)
            {
                return String.Empty;
            }

            int index = UnityEngine.Random.Range(0, lst.Count);
            if (lst[index] == null)
            {
                return String.Empty;
            }

            return lst[index];
        }
    }
    

    /// <summary>
    /// One shop slot: id is the server instance id used by SellItem and GetShopItem, itemId the
    /// goods id, and ext the shop id from SId.
    /// </summary>
    public class ShopItemData
    {
        public long id;
        public int  itemId;
        public int  ext;
        public int  soldNum;
        public bool isSoldOut;
        public int  isEffect;
        public int  sellPrice;
        public int  m_DicCurrency;
    }
}
