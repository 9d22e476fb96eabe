/*
 * Runs when the shop opens: it shows the cached goods hidden, asks the server for the current item
 * list, and picks the next state from the reply. A first load or an unchanged list leads to the
 * fade-in state, a changed list to the fade-out state, and a failed request to the exit state.
 * After that choice is made, the reply is written into the shared StaticData.allShops cache. On
 * leaving, it opens the auto-sell box if any equipment is waiting to be sold.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.Communication;


namespace Shop
{
    public class ShopAskData : FSMState
    {
        //下一个状态选择
        enum Next
        {
            NONE, FADE_IN, FADE_OUT, EXIT
        }
        //下一个状态选择
        Next next;
        //商店
        int shopClass;

        public ShopAskData(StateID stateid, FSMControl control)
            : base(stateid, control)
        {
        }
        /// 创建时调用
        public override void Enter()
        {
            // Reset so the machine stays here until the reply callback sets a target.
            next = Next.NONE;
            shopClass = (m_control as ShopLogic).m_ShopClass;
            (m_control as ShopLogic).InitGrid();
            (m_control as ShopLogic).HideShop();
            // The request is sent after the grid is built from the old cache and hidden, so
            // nothing stale is visible while waiting.
            AskData();
            base.Enter();
        }

        /// 退出时调用
        public override void Exit()
        {
            CheckSellGoods();
            base.Exit();
        }
        /// 更新函数
        public override void Update(float f)
        {
            base.Update(f);
        }


        /// <summary>
        /// Maps the choice made in AskDataDone to a state ID; returning m_stateID keeps the machine
        /// here until the reply arrives.
        /// </summary>
        public override StateID CheckTransitions()
        {
            if (next == Next.EXIT)
            { return StateID.UI_SHOP_EXIT; }
            else if (next == Next.FADE_IN)
            { return StateID.UI_SHOP_FADE_IN; }
            else if (next == Next.FADE_OUT)
            { return StateID.UI_SHOP_FADE_OUT; }
            return m_stateID;
        }

        void AskData()
        {
            //请求数据
            CSAskShopItemList serviceInfo = new CSAskShopItemList();
            // The request carries only the shop class; AskDataDone receives the reply.
            serviceInfo.shopClassId = shopClass;
            NetManager.instance.SendHttp(10042,serviceInfo,AskDataDone,true);
        }

        //请求数据
        void AskDataDone(NetWork.Layer.Packet packet, bool success)
        {
            if (success)
            {
                SCAskShopItemList gsord = (SCAskShopItemList)packet.Pro;
                // Example: an empty cached time makes FirstAsk true, so the shop fades in; a
                // cached "0:9", a reply of "0:9" and the same server day also fade in; a reply of
                // "1:9" fades out.
                if (FirstAsk())
                { next = Next.FADE_IN; }
                else if (GoodsNoChange(gsord))
                { next = Next.FADE_IN; }
                else
                {
                    next = Next.FADE_OUT;
                }
                // The cache is updated only after the comparison, since GoodsNoChange reads the
                // old next_auto_time_str and GetShopItemTime.
                StaticData.allShops[shopClass].Refresh(gsord);
            }
            else { next = Next.EXIT; }
        }

        //如果自动刷新时间都没计算过，肯定买不了商品
        bool FirstAsk()
        {
            // A null or empty cached refresh time means no reply has been stored for this shop
            // yet.
            if (string.IsNullOrEmpty(StaticData.allShops[shopClass].next_auto_time_str)) return true;
            return false;
        }

        //自动刷新时间判定
        //如果时间不一样，说明刷新过，需要显示动画
        //如果时间相等，说明没刷新过，保持静止
        bool GoodsNoChange(SCAskShopItemList gsord)
        {
            //新的全球时间
            string nextTime = gsord.nextAutoStr;
            //上次计算的全球时间
            string nowTime = StaticData.allShops[shopClass].next_auto_time_str;
            //全球时间不对
            if (!nextTime.Equals(nowTime))
            {
                return false;
            }
            //如果本地跨天了
            if (ServerTimerTool.ServerTime.DayOfYear != StaticData.allShops[shopClass].GetShopItemTime.DayOfYear)
            {
                // The refresh strings match, but the server's day of year differs from the day
                // stored with the items, so the list counts as changed.
                return false;
            }
            // The list counts as unchanged only when the refresh strings are equal and the day is
            // the same.
            return true;
        }
        //检查是否需要使用下行装备卖掉的界面
        void CheckSellGoods()
        {
            int type;
            // type comes back through the out parameter and is passed unchanged to the box's Init.
            List<UI.UIEquipment> sellEquipment = UI.UIEquipment.GetSellGoodsMoneyByType(out type);

            if (sellEquipment.Count > 0)
            {
                //显示销毁界面
                UnityEngine.GameObject showSellBox = BoxManager.CreateAutoSellBox();
                // The box is filled only when the created object carries an AutoSellBox component.
                UI.AutoSellBox sellbox = showSellBox.GetComponent<UI.AutoSellBox>();
                if (sellbox != null)
                { sellbox.Init(sellEquipment, type); }
            }
        }

    }
}
