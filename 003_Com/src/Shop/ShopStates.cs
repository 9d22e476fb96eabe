/*
 * These classes are the states of a shop finite-state machine whose controller is a ShopLogic,
 * which each state reaches by casting m_control. Each state stores its intended successor in a
 * private Next enum, and CheckTransitions turns it into a StateID, returning the state's own ID to
 * stay put. ShopWaitUser idles, polls for an automatic refresh and keeps a countdown label
 * current; its public Refresh and Trading hand control to ShopRefresh or ShopTrading. ShopRefresh
 * requests new stock and, on success, moves to ShopFadeOut, which fades the panel before moving to
 * the fade-in state. ShopTrading sends a purchase and applies it locally before returning to
 * waiting.
 */
namespace Shop
{
    using Com.Cyvenex.H1;
    using Com.Cyvenex.H1.Communication;
    using Com.Cyvenex.H1.DictEnum;
    using LitJson;
    using NetWork.Layer;
    using System;
    using System.Collections.Generic;
    using UI;
    using UnityEngine;

    public class ShopFadeOut : FSMState
    {
        private Next next;
        private float waitTime;
        private float timer;
        /// <summary>
        /// Eases from 1 at t=0 to 0 at t=1 with flat tangents, so alpha starts and ends slowly; at
        /// t=0.5 it gives 0.5.
        /// </summary>
        private AnimationCurve cur = new AnimationCurve(new Keyframe[] {
            new Keyframe(0f, 1f, 0f, 0f),
            new Keyframe(1f, 0f, 0f, 0f)
        });

        public ShopFadeOut(StateID sid, FSMControl owner) : base(sid, owner)
        {
        }

        public override StateID CheckTransitions()
        {
            if (this.next == Next.EXIT)
            {
                return StateID.UI_SHOP_EXIT;
            }
            if (this.next == Next.FADE_IN)
            {
                return StateID.UI_SHOP_FADE_IN;
            }
            return base.m_stateID;
        }

        public override void Enter()
        {
            // Reset on every entry, because the instance is reused and a stale FADE_IN or EXIT
            // would leave the state at once.
            this.next = Next.NONE;
            // The fade length comes from the UI's L_damping value, so the fade takes as many
            // seconds as that value.
            this.waitTime = ((ShopLogic) this.m_control).shopUI.L_damping;
            this.timer = 0f;
            ((ShopLogic) this.m_control).ShowShop();
            base.Enter();
        }

        public override void Exit()
        {
            ((ShopLogic) this.m_control).HideShop();
            base.Exit();
        }

        public override void Update(float delay)
        {
            this.timer += delay;
            // The curve is sampled at elapsed time over fade length; with waitTime 0.5 and timer
            // 0.25 the sample point is 0.5 and alpha is 0.5.
            float alpha = this.cur.Evaluate(this.timer / this.waitTime);
            ((ShopLogic) this.m_control).SetPanelAlpha(alpha);
            if (this.timer >= this.waitTime)
            {
                this.next = Next.FADE_IN;
            }
            // Checked after the fade test, so an exit request in the same frame overrides FADE_IN.
            if (((ShopLogic) this.m_control).ExitShopSystemFSM)
            {
                this.ExitShop();
            }
            base.Update(delay);
        }

        private void ExitShop()
        {
            this.next = Next.EXIT;
        }

        private enum Next
        {
            NONE,
            FADE_IN,
            EXIT
        }
    }

    public class ShopRefresh : FSMState
    {
        private Next next;
        private int shopClassId;

        public ShopRefresh(StateID sid, FSMControl owner) : base(sid, owner)
        {
        }

        public override StateID CheckTransitions()
        {
            if (this.next == Next.EXIT)
            {
                return StateID.UI_SHOP_EXIT;
            }
            if (this.next == Next.FADEOUT)
            {
                return StateID.UI_SHOP_FADE_OUT;
            }
            if (this.next == Next.WAIT)
            {
                return StateID.UI_SHOP_WAIT_USER;
            }
            return base.m_stateID;
        }

        public override void Enter()
        {
            this.next = Next.NONE;
            // The shop class is copied on entry, so the reply handler uses the same shop even if
            // m_ShopClass changes while the request is pending.
            this.shopClassId = ((ShopLogic) this.m_control).m_ShopClass;
            // next stays NONE until the reply arrives, so the state holds in place while the
            // request is in flight.
            this.NetRefresh();
            base.Enter();
        }

        public override void Exit()
        {
            base.Exit();
        }

        private void NetRefresh()
        {
            CSRefreshShop obj2 = new CSRefreshShop {
                shopClassId = this.shopClassId
            };
            // Sends the request with message code 0x273C; NetRefreshDone receives the reply and a
            // flag that is true on success.
            NetManager.instance.SendHttp(0x273C, obj2, new HttpHandler(this.NetRefreshDone), true);
        }

        private void NetRefreshDone(Packet pack, bool ishandler)
        {
            if (ishandler)
            {
                SCRefreshShop data = (SCRefreshShop) pack.Pro;
                // On success the cached shop takes the new stock, its refresh count goes up by
                // one, and the user is charged m_FlashNum of the controller's current currency.
                StaticData.allShops[this.shopClassId].Refresh(data);
                StaticData.allShops[this.shopClassId].refreshedCount++;
                StaticData.userData.CostAssets(((ShopLogic) this.m_control).currentCurrency, ((ShopLogic) this.m_control).m_FlashNum);
                // Currencies 1 and 2 need no extra display; any other currency code makes the UI
                // show its special top bar.
                if (StaticData.allShops[this.shopClassId].m_DicCurrency != 1 && StaticData.allShops[this.shopClassId].m_DicCurrency != 2)
                {
                    ((ShopLogic) this.m_control).shopUI.ShowSpecialTop(StaticData.allShops[this.shopClassId].m_DicCurrency);
                }
                this.next = Next.FADEOUT;
            }
            else
            {
                // On failure nothing is charged or changed, and control goes straight back to the
                // waiting state.
                this.next = Next.WAIT;
            }
        }

        private enum Next
        {
            NONE,
            FADEOUT,
            WAIT,
            EXIT
        }
    }

    public class ShopTrading : FSMState
    {
        private ShopLogic logic;
        private Next next;
        private bool isChange;

        public ShopTrading(StateID sid, FSMControl owner) : base(sid, owner)
        {
            // The cast result is kept once in the constructor; the other methods use this field or
            // cast m_control again.
            this.logic = (ShopLogic) this.m_control;
        }

        public override StateID CheckTransitions()
        {
            if (this.next == Next.EXIT)
            {
                return StateID.UI_SHOP_EXIT;
            }
            if (this.next == Next.WAIT_USER)
            {
                return StateID.UI_SHOP_WAIT_USER;
            }
            return base.m_stateID;
        }

        public override void Enter()
        {
            this.next = Next.NONE;
            // Cleared on entry so that Exit plays the talk line only after a purchase that
            // succeeded during this visit.
            this.isChange = false;
            ((ShopLogic) this.m_control).ShowTradeUI();
            base.Enter();
        }

        public override void Exit()
        {
            if (this.isChange)
            {
                ((ShopLogic) this.m_control).SetTalk(1);
            }
            ((ShopLogic) this.m_control).HideTradeUI();
            ((ShopLogic) this.m_control).RefreshUI();
            base.Exit();
        }

        public override void Update(float delay)
        {
            base.Update(delay);
        }

        public void Trading()
        {
            // Buys the currently selected item, sending its id under message code 0x273E;
            // TradingDone handles the reply.
            CSBuyItemInShop obj2 = new CSBuyItemInShop {
                shopClassId = ((ShopLogic) this.m_control).m_ShopClass,
                SIId = ((ShopLogic) this.m_control).selectItem.id
            };
            NetManager.instance.SendHttp(0x273E, obj2, new HttpHandler(this.TradingDone), true);
        }

        private void TradingDone(Packet pack, bool ishandler)
        {
            if (ishandler)
            {
                // The selected item's details are copied into locals before the local shop data is
                // changed.
                int conTlgId = this.logic.selectItem.itemId;
                int number = this.logic.selectItem.soldNum;
                int value = this.logic.selectItem.sellPrice;
                int costMode = this.logic.selectItem.m_DicCurrency;
                long objectId = this.logic.selectItem.id;
                Dictionary<int, int> all = new Dictionary<int, int> {
                    { 
                        conTlgId,
                        number
                    }
                };
                // Grants soldNum copies of itemId and charges sellPrice times soldNum in the
                // item's own currency; price 20 and soldNum 3 cost 60.
                StaticData.AddEquipment(all);
                StaticData.userData.CostAssets(costMode, value * number);
                // Removes the bought entry from the cached shop by its id.
                StaticData.allShops[((ShopLogic) this.m_control).m_ShopClass].SellItem(objectId);
                this.next = Next.WAIT_USER;
                this.isChange = true;
                ((ShopLogic) this.m_control).shopUI.RefreshTopValue();
            }
            else
            {
                // A failed purchase also returns to waiting but leaves isChange false, so no talk
                // line plays on exit.
                this.next = Next.WAIT_USER;
            }
        }

        public void ExitTradeUI()
        {
            // Lets the user leave the trade screen without buying; control returns to the waiting
            // state.
            this.next = Next.WAIT_USER;
        }

        private enum Next
        {
            NONE,
            WAIT_USER,
            EXIT
        }
    }

    public class ShopWaitUser : FSMState
    {
        private Next next;
        private float waitTime;
        private ShopData data;
        private float timer;
        private UILabel timeLab;
        private ShopLogic logic;

        public ShopWaitUser(StateID sid, FSMControl owner) : base(sid, owner)
        {
            this.logic = (ShopLogic) this.m_control;
        }

        public override StateID CheckTransitions()
        {
            if (this.next == Next.EXIT)
            {
                return StateID.UI_SHOP_EXIT;
            }
            if (this.next == Next.ASKDATA)
            {
                return StateID.UI_SHOP_ASKDATA;
            }
            if (this.next == Next.REFRESH)
            {
                return StateID.UI_SHOP_REFRESH;
            }
            if (this.next == Next.TRADING)
            {
                return StateID.UI_SHOP_TRADING;
            }
            return base.m_stateID;
        }

        public override void Enter()
        {
            this.next = Next.NONE;
            this.waitTime = 0f;
            this.timer = 0f;
            // The shop record and countdown label are looked up once on entry and reused on every
            // Update.
            this.data = StaticData.allShops[((ShopLogic) this.m_control).m_ShopClass];
            this.timeLab = ((ShopLogic) this.m_control).shopUI.txt_Time;
            base.Enter();
        }

        public override void Exit()
        {
            base.Exit();
        }

        public override void Update(float delay)
        {
            if (((ShopLogic) this.m_control).ExitShopSystemFSM)
            {
                this.ExitShop();
            }
            // waitTime counts up to one second, so the auto-refresh check in NeedRefresh runs
            // about once per second, not every frame.
            this.waitTime += delay;
            if (this.waitTime > 1f)
            {
                if (this.NeedRefresh())
                {
                    this.next = Next.ASKDATA;
                }
                this.waitTime = 0f;
            }
            // The countdown below runs only when the shop's timeStatus is 1.
            if (this.data.timeStatus != 1)
            {
                return;
            }
            // Only shop classes 15 and 14 have a countdown; each checks its own module
            // (SHOP_LEVEL3 or SHOP_LEVEL2) to choose the label path.
            if (this.logic.m_ShopClass == 15)
            {
                if (StaticData.isModuleOpen(DictModuleEnum.SHOP_LEVEL3))
                {
                    ((ShopLogic) this.m_control).SetTimeLable();
                }
                else
                {
                    // While the module is closed, the label is rewritten at most every 0.2 seconds
                    // instead of every frame.
                    this.timer += delay;
                    if (this.timer > 0.2f)
                    {
                        this.UpdateTime();
                        this.timer = 0f;
                    }
                }
            }
            else if (this.logic.m_ShopClass == 14)
            {
                if (StaticData.isModuleOpen(DictModuleEnum.SHOP_LEVEL2))
                {
                    ((ShopLogic) this.m_control).SetTimeLable();
                }
                else
                {
                    this.timer += delay;
                    if (this.timer > 0.2f)
                    {
                        this.UpdateTime();
                        this.timer = 0f;
                    }
                }
            }
        }

        private bool NeedRefresh()
        {
            // next_auto_time_str is read as two colon-separated integers; the check fires only
            // when the first is 0 and the server hour has reached the second, so "0:12" triggers
            // from 12:00 server time onward.
            string refreshTime = this.data.next_auto_time_str;
            char[] separator = new char[] { ':' };
            string[] strArray = refreshTime.Split(separator);
            if (strArray.Length == 2)
            {
                // int.Parse throws if either part is not a plain integer.
                int num = int.Parse(strArray[0]);
                int num2 = int.Parse(strArray[1]);
                if (num == 0 && (ServerTimerTool.ServerTime.Hour >= num2))
                {
                    return true;
                }
            }
            return false;
        }

        private void UpdateTime()
        {
            // endTime is nullable; a null value leaves the label untouched and the shop open.
            if ((this.data.endTime != null) && (ServerTimerTool.ServerTime <= this.data.endTime.Value))
            {
                TimeSpan span = (TimeSpan) (this.data.endTime.Value - ServerTimerTool.ServerTime);
                // Shows the remaining time as two-digit hours, minutes and seconds in the
                // localized format text 0x83d; span.Hours excludes whole days, so 1 day 2 hours
                // shows 02.
                this.timeLab.text = string.Format(LanguageTools.GetText(0x83d), span.Hours.ToString("00"), span.Minutes.ToString("00"), span.Seconds.ToString("00"));
            }
            else if (this.data.endTime != null)
            {
                ((ShopLogic) this.m_control).shopUI.Close();
            }
        }

        public void Refresh()
        {
            // Called from outside the state to request a manual refresh; the transition happens on
            // the next CheckTransitions.
            this.next = Next.REFRESH;
        }

        public void Trading()
        {
            Debug.Log("Trading");
            this.next = Next.TRADING;
        }

        private void ExitShop()
        {
            this.next = Next.EXIT;
        }

        private enum Next
        {
            NONE,
            ASKDATA,
            REFRESH,
            TRADING,
            EXIT
        }
    }
}
