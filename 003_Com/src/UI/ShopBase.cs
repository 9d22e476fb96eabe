/*
 * Shop page that builds its ShopLogic on open and drives it from Unity's Update each frame.
 * Buttons on the page forward to ShopLogic, which decides by its state whether to act. The page
 * owns the goods grid: cells are made from the Item prefab, named by item id so a click can be
 * mapped back, and laid out in two rows. It also picks the top bar by the shop's currency and
 * hides the trade panel until ShopLogic shows it.
 */
using System.Collections.Generic;
using UnityEngine;
using Shop;
using Com.Cyvenex.H1.DictEnum;

namespace UI
{
    public class ShopBase : Page
    {
        //商店逻辑
        protected ShopLogic sl;
        //商店分类
        int CLASS;
        //弹跳给dt
        public float L_damping = 0.5f;
        //弹跳系数
        public float S_tructure = 0.5f;
        //弹跳曲线
        public AnimationCurve bounceCurve = new AnimationCurve(new Keyframe(0, 0, 0, 1),
                                                               new Keyframe(0.2f, 1, 1, 1),
                                                               new Keyframe(0.6f, 1, 1, 1),
                                                               new Keyframe(1, 0, 0, 0)
                                                               );

        //商店组
        public Transform GOODS;
        //商店面板
        public UIPanel ShopPanel;
        //商店物品
        public GameObject Item;
        //时间
        public UILabel txt_Time;

        //商店物品交易
        public ShopItemTradeUI trading;
        //商店物品交易Cell预定义
        public float ShopItemX = 200f;
        public float ShopItemY = 200f;
        //商店商讯
        public UILabel txt_talk;
        //刷新钱的icon
        public UISprite Sp_RefreshIcon;
        //背景
        public UISprite bg;
        //回收icon
        public GameObject icon_Huishou;
        //外环币文本
        public UILabel m_OutRingText;
        //商店物品GameObject List
        List<GameObject> ShopItemList = new List<GameObject>();

        protected override void DoOpen()
        {
            // The class comes from the page options, which are set with the string built by
            // GetOption.
            CLASS = int.Parse(m_Options["Class"]);
            // Building ShopLogic also sets the clerk's text and starts the machine in the data
            // request state.
            sl = new ShopLogic(CLASS, this);

            // Shops paid in YINBI or YUANBAO use the shared top bar; any other currency hides it
            // and shows the page's own currency label.
            if (StaticData.allShops[CLASS].m_DicCurrency != (int)DictCurrencyEnum.YINBI
                && StaticData.allShops[CLASS].m_DicCurrency != (int)DictCurrencyEnum.YUANBAO)
            {
                HideTop();
                ShowSpecialTop(StaticData.allShops[CLASS].m_DicCurrency);
            }
            else ShowNormalTop();
            HideTradeUI();
            // These start invisible; ShopLogic's talk animation raises their alpha over the next
            // frames.
            txt_talk.alpha = 0;
            Sp_RefreshIcon.alpha = 0;
            base.DoOpen();
            if (!StaticData.userData.UserGuide.ShowedFlags[(int)Com.Cyvenex.H1.DictEnum.GuideModuleEnum.SHOP])
            {
                StaticData.userData.UserGuide.SetIsShowed((int)Com.Cyvenex.H1.DictEnum.GuideModuleEnum.SHOP);
            }
        }

        protected void HideTop()
        {
            m_ShowTop = false;
        }

        private void ShowNormalTop()
        {
            m_Manager.topBarPage.Show();
        }

        public void ShowSpecialTop(int currency)
        {

            // Both widgets are optional, and currencies other than the two below leave the label
            // unchanged.
            if (icon_Huishou == null || m_OutRingText == null) return;
            //信天
            if (currency == (int)DictCurrencyEnum.LORDIGNITY_MARK)
            {
                m_OutRingText.gameObject.SetActive(true);
                m_OutRingText.text = StaticData.userData.PvpMoney.ToString();

            }
            else if (currency == (int)DictCurrencyEnum.OUTRING_MARK)
            {
                m_OutRingText.gameObject.SetActive(true);
                m_OutRingText.text = StaticData.userData.YZMoney.ToString();
            }
        }

        public void RefreshTopValue()
        {
            int currency = StaticData.allShops[CLASS].m_DicCurrency;
            ShowSpecialTop(currency);
        }

        public void BtnGoBack()
        {
            sl.ExitShopSystemFSM = true;
        }

        public void BtnRefresh()
        {
            sl.BtnRefresh();
        }

        public void BtnSeller()
        {
            sl.SetTalk(2);
        }

        public void BtnItem(GameObject go)
        {
            Debug.Log("BtnItem");
            // Cell names are the item ids set in AddItem, so parsing the name gives the id that
            // ShopLogic looks up.
            sl.BtnClickItem(long.Parse(go.name));
        }

        public void BtnTradeClose()
        {
            sl.BtnTradeClose();
        }

        public void BtnTrading()
        {
            sl.BtnTrading();
        }

        public void HideTradeUI()
        {
            trading.gameObject.SetActive(false);
        }

        public void ShowTradeUI(ShopItemData nowGoods)
        {
            trading.Init(nowGoods);
            trading.gameObject.SetActive(true);
        }

        public void CleanItem()
        {
            for (int i = GOODS.childCount - 1; i >= 0; --i)
            { Destroy(GOODS.GetChild(i).gameObject); }
            // The list is cleared along with the children, so RepositionGrid sees only cells added
            // afterwards.
            ShopItemList.Clear();
        }

        public void AddItem(ShopItemData data)
        {
            GameObject go = Instantiate(Item) as GameObject;
            go.GetComponent<ShopItem>().Init(data, BtnItem);
            go.name = data.id.ToString();
            // Setting transform.parent keeps the world transform, so the local scale is reset to
            // one after parenting.
            go.transform.parent = GOODS;
            ShopItemList.Add(go);
            go.transform.localScale = Vector3.one;
        }

        public void RepositionGrid()
        {
            for (int i = 0; i < ShopItemList.Count; i++)
            {
                // Cells fill two rows, column by column: with a spacing of 200, index 5 goes to
                // column 2, row 1, at (400, -200).
                ShopItemList[i].transform.localPosition = new Vector3((i / 2) * ShopItemX, -(i % 2) * ShopItemY, 0);
            }
        }

        public void RefreshGrid()
        {
            for (int i = GOODS.childCount - 1; i >= 0; --i)
            {
                GOODS.GetChild(i).GetComponent<ShopItem>().Refresh();
            }
        }

        public static string GetOption(int Class)
        {
            // Example: 3 gives "Class=3", the key and value that DoOpen reads.
            string option = "Class=" + Class;
            return option;
        }
        protected override void DoClose()
        {
            // Dropping the logic stops Update from driving the machine.
            sl = null;
            base.DoClose();
            if (StaticData.userData.UserGuide.IsShowed)
                GuideManager.Instance.UpdateLevelIdToServer();
        }

        void Update()
        {
            if (sl != null)
            {
                sl.Update(UnityEngine.Time.deltaTime);
            }
        }
    }
}
