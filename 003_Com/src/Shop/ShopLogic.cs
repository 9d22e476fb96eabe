/*
 * Owns the shop's state machine and the data its states share: the shop class, the exit flag, the
 * selected item, and the pending refresh cost and currency. Page buttons call into it, and each
 * button handler acts only when the machine is in the matching state, then forwards to that state
 * object. It also drives the clerk's speech animation and keeps the panel, the time label and the
 * goods grid in step with the StaticData.allShops cache.
 */
using Com.Cyvenex.H1.DictEnum;

namespace Shop
{
    public class ShopLogic : FSMControl
    {
        public UI.ShopBase shopUI;
        //客服是否在说话
        bool isTalking;
        //客服说话时间
        float talkTime;
        int shopClass;
        bool exitShop;
        UI.ShopItemData m_selectItem;
        int reCost;
        int m_currentCurrency;

        /// <summary>
        /// Field order matters: SetTalk reads shopUI and m_ShopClass, so both are assigned before
        /// it runs.
        /// </summary>
        public ShopLogic(int ShopClass, UI.ShopBase shop)
        {
            ExitShopSystemFSM = false;
            m_ShopClass = ShopClass;
            shopUI = shop;
            selectItem = null;
            InitState();
            SetTalk(2);
        }

        /// <summary>
        /// Registers seven states; the data request state is the default, so the machine starts by
        /// asking the server.
        /// </summary>
        void InitState()
        {
            //选择数据
            ShopAskData askState = new ShopAskData(StateID.UI_SHOP_ASKDATA, this);
            m_machine.AddState(askState);
            m_machine.SetDefaultState(askState);

            //进场
            m_machine.AddState(new ShopFadeIn(StateID.UI_SHOP_FADE_IN, this));

            //离开
            m_machine.AddState(new ShopFadeOut(StateID.UI_SHOP_FADE_OUT, this));

            //交易
            m_machine.AddState(new ShopWaitUser(StateID.UI_SHOP_WAIT_USER, this));

            //刷新
            m_machine.AddState(new ShopRefresh(StateID.UI_SHOP_REFRESH, this));

            //购买
            m_machine.AddState(new ShopTrading(StateID.UI_SHOP_TRADING, this));

            //退出商店
            m_machine.AddState(new ShopExit(StateID.UI_SHOP_EXIT, this));
        }

        /// <summary>
        /// Called once per frame by the page; the machine runs before the speech animation.
        /// </summary>
        public virtual void Update(float t)
        {
            if (m_machine != null)
            {
                m_machine.UpdateMachine(t);
            }
            UpdateTalk(t);
        }

//商品分类
        public int m_ShopClass
        {
            get { return shopClass; }
            private set { shopClass = value; }
        }

//退出系统
        public bool ExitShopSystemFSM
        {
            get { return exitShop; }
            // Set by the page's back button or by a click on an unknown item; ShopFadeIn polls it
            // to move to the exit state.
            set { exitShop = value; }
        }

//点击Item
        public UI.ShopItemData selectItem
        {
            get { return m_selectItem; }
            private set { m_selectItem = value; }
        }
        //当前货币
        public int currentCurrency
        {
            get { return m_currentCurrency; }
            private set { m_currentCurrency = value; }
        }
        //刷新商店的费用
        public int m_FlashNum
        {
            // Filled by BtnRefresh and read back in RefreshBoxFunc when the player confirms.
            get { return reCost; }
            private set { reCost = value; }
        }

        //设置客服要说什么话
        public void SetTalk(int talk)
        {
            // Resetting the timer replays the animation from the start, even if one is already
            // running.
            isTalking = true;
            talkTime = 0f;
            shopUI.txt_talk.text = StaticData.allShops[m_ShopClass].GetRandomTalk(talk);
        }

        //客服动画
        void UpdateTalk(float t)
        {
            if (isTalking)
            {
                // Halving t stretches the curve over two seconds; with the default bounceCurve
                // keys the bubble is fully visible by 0.4 s, held until 1.2 s, and gone at 2 s.
                talkTime += t / 2f;
                float alpha = shopUI.bounceCurve.Evaluate(talkTime);
                shopUI.txt_talk.alpha = alpha;
                shopUI.Sp_RefreshIcon.alpha = alpha;
                shopUI.bg.alpha = alpha;
                if (talkTime >= 1f)
                { isTalking = false; }
            }
        }

        /*刷新商店物品*/
        public void RefreshUI()
        {
            shopUI.RefreshGrid();
        }

        public void SetPanelAlpha(float value)
        {
            shopUI.ShopPanel.alpha = value;
            shopUI.txt_Time.alpha = value;
        }

        /*隐藏商店*/
        public void HideShop()
        {
            shopUI.ShopPanel.alpha = 0;
            shopUI.txt_Time.alpha = 0;
        }
        /*商店可视*/
        public void ShowShop()
        {
            shopUI.ShopPanel.alpha = 1;
            shopUI.txt_Time.alpha = 1;
        }

        /*初始化商店*/
        public void InitGrid()
        {
            // Rebuilds every cell from the cached ShopData, so it shows whatever the cache holds
            // at call time.
            shopUI.CleanItem();
            UI.ShopData sd = StaticData.allShops[m_ShopClass];
            foreach (UI.ShopItemData item in sd.shopItems)
            {
                shopUI.AddItem(item);
            }
            shopUI.RepositionGrid();
        }

        /*商店剩余时间*/
        public void SetTimeLable()
        {
                //根据vip开启先判断
                if((  m_ShopClass == (int)ShopType.XINTIANSHOP_TYPE && StaticData.isModuleOpen(DictModuleEnum.SHOP_LEVEL3) )
                    || (m_ShopClass == (int)ShopType.OUTRINGSHOP_TYPE && StaticData.isModuleOpen(DictModuleEnum.SHOP_LEVEL2) )
                    || (m_ShopClass != (int)ShopType.OUTRINGSHOP_TYPE && m_ShopClass != (int)ShopType.XINTIANSHOP_TYPE)
                     )
                {
                    // Reached only when the shop's module is open, or for shops other than these
                    // two; otherwise the label is left untouched.
                    string refreshTime = StaticData.allShops[m_ShopClass].next_auto_time_str;
                    // The cached string is read as day:hour; "1:21" gives day 1, so text 2105 with
                    // hour 21, while "0:9" picks text 2104 with hour 9.
                    string[] parts = refreshTime.Split(':');
                    if (parts.Length == 2)
                    {
                        int day = int.Parse(parts[0]);
                        int hour = int.Parse(parts[1]);
                        shopUI.txt_Time.text = string.Format(LanguageTools.GetText(2103), LanguageTools.GetText(day == 0 ? 2104 : 2105), hour);
                    }
                    //如果不满足情况的设定时间
                    else
                    {
                        // Any other format falls back to text 2105 and hour 9.
                        shopUI.txt_Time.text = string.Format(LanguageTools.GetText(2103), LanguageTools.GetText(2105), 9);
                    }
                }
        }

        /*显示交易界面*/
        public void ShowTradeUI()
        {
            shopUI.ShowTradeUI(m_selectItem);
        }

        /*隐藏交易界面*/
        public void HideTradeUI()
        {
            shopUI.HideTradeUI();
        }

        /*按下刷新按钮*/
        public void BtnRefresh()
        {
            // Ignored outside the waiting state, so presses during fades or trades do nothing.
            if (m_machine.GetCurrentStateID() == StateID.UI_SHOP_WAIT_USER)
            {
                UI.ShopData sd = StaticData.allShops[m_ShopClass];
                // The cost is looked up for the next refresh: with refreshedCount at 2, the rule
                // for count 3 is used.
                m_FlashNum = Com.Cyvenex.H1.Blo.DictShopReCostRuleBlo.GetReCostNumBySidAndReCount(sd.shopId, sd.refreshedCount + 1);
                m_currentCurrency = sd.m_DicCurrency;

                // Currencies other than these three leave the name empty.
                string currStr = string.Empty;
                if (sd.m_DicCurrency == (int)DictCurrencyEnum.YUANBAO)
                {
                    currStr = LanguageTools.GetText(2051);
                }
                else if (sd.m_DicCurrency == (int)DictCurrencyEnum.LORDIGNITY_MARK)
                {
                    currStr = LanguageTools.GetText(2052);
                }
                else if (sd.m_DicCurrency == (int)DictCurrencyEnum.OUTRING_MARK)
                {
                    currStr = LanguageTools.GetText(2053);
                }

                // Escaped \n and \r sequences in the text are turned into real line breaks.
                string s = string.Format(LanguageTools.GetText(2106), m_FlashNum, currStr,sd.refreshedCount).Replace("\\n", "\n").Replace("\\r", "\r");
                BoxManager.CreateMessageBoxWithCofirmAndCancelButton(s, RefreshBoxFunc);
            }
        }
        /*刷新回调*/
        void RefreshBoxFunc(bool b)
        {
            // The machine is expected to still be in the waiting state when the box is answered,
            // since the current state is cast to ShopWaitUser.
            if (b)
            {
                if (!StaticData.userData.AssetsEnough(m_currentCurrency, m_FlashNum))
                {
                    BoxManager.CreateMsgBox(LanguageTools.GetText(2108));
                }

                else
                {
                    (m_machine.GetCurrentState() as ShopWaitUser).Refresh();
                }
            }
            else BoxManager.CleanAllBox();
        }

        /*点击Item时候*/
        public void BtnClickItem(long m_Id)
        {
            if (m_machine.GetCurrentStateID() == StateID.UI_SHOP_WAIT_USER)
            {
                // An id not found in the cache sets the exit flag instead of opening a trade.
                selectItem = StaticData.allShops[m_ShopClass].GetShopItem(m_Id);
                if (selectItem == null) { exitShop = true; }
                else
                {
                    //已经卖完你还点屁啊
                    if(selectItem.isSoldOut)
                    {
                        // A sold-out item only makes the clerk speak; selectItem still holds the
                        // clicked item.
                        SetTalk(3);
                        return;
                    }
                    else if (!StaticData.userData.AssetsEnough(selectItem.m_DicCurrency,selectItem.sellPrice *selectItem.soldNum))
                    {
                        // The check uses the full price of the bundle, sellPrice times soldNum.
                        BoxManager.CreateMsgBox(LanguageTools.GetText(2107));
                    }
                    else
                    {
                        (m_machine.GetCurrentState() as ShopWaitUser).Trading();
                    }
                }
            }
        }

        /*按下交易界面的返回*/
        public void BtnTradeClose()
        {
            // Both trade buttons act only while the trading state is current.
            if (m_machine.GetCurrentStateID() == StateID.UI_SHOP_TRADING)
            {
                (m_machine.GetCurrentState() as ShopTrading).ExitTradeUI();
            }
        }

        /*按下交易界面的购买*/
        public void BtnTrading()
        {
            if (m_machine.GetCurrentStateID() == StateID.UI_SHOP_TRADING)
            {
                (m_machine.GetCurrentState() as ShopTrading).Trading();
            }
        }
    }
}
