/*
 * One goods cell in the shop grid. Init stores the item data, fills the name, price, amount and
 * pictures from it and from StaticData.allEquipments, and then hooks up the click callback.
 * Refresh only updates the sold-out marker; ShopBase.RefreshGrid calls it on every cell.
 */
using Com.Cyvenex.H1.DictEnum;

namespace UI
{
    public class ShopItem : UnityEngine.MonoBehaviour
    {
        //cost
        public UILabel cost;
        //cost icon
        public UISprite backMoney;
        //buy num
        public UILabel txt_amount;
        //背景
        public UISprite backGround;
        //itemiamge
        public UISprite itemIcon;
        //苹果疯。。。灵魂石的SS图片每次被加载时都会强制设置默认大小，所以，放了个代理用。。靠！
        public UISprite soulStone;
        //item name
        public UILabel itemName;
        //is sold out
        public UnityEngine.GameObject SoldOut;

        ShopItemData itemData;
        //ShopItemData
        public ShopItemData Data
        {
            get { return itemData; }
            private set { itemData = value; }
        }


        public void Init(ShopItemData data, UIEventListener.VoidDelegate del)
        {
            // Data is stored first because every setter below reads it.
            Data = data;
            SetGoosName();
            SetCost();
            SetGoods();
            Refresh();
            UIEventListener.Get(gameObject).onClick = del;
        }

        public void Refresh()
        {
            if (Data.isSoldOut)
            //售完
            { SoldOut.SetActive(true); }
            else { SoldOut.SetActive(false); }
        }

        private void SetGoosName()
        {
            itemName.text = StaticData.allEquipments[Data.itemId].Name;
        }

        private void SetCost()
        {
            // Shows the bundle total: soldNum 5 at a price of 20 reads "100".
            cost.text = (Data.soldNum * Data.sellPrice).ToString();
            if (Data.m_DicCurrency == (int)DictCurrencyEnum.YINBI)
            {
                backMoney.spriteName = "UI_yinbi_little";
            }
            else if (Data.m_DicCurrency == (int)DictCurrencyEnum.YUANBAO)
            {
                backMoney.spriteName = "UI_yuanbao_little";
            }
            else if (Data.m_DicCurrency == (int)DictCurrencyEnum.OUTRING_MARK)//外环
            {
                backMoney.spriteName = "UI_xz_qian";
            }
            else if (Data.m_DicCurrency == (int)DictCurrencyEnum.LORDIGNITY_MARK)//信天
            {
                backMoney.spriteName = "UI_lingpai";
            }
            // Unknown currencies keep the prefab's sprite; MakePixelPerfect resizes the icon to
            // the chosen sprite.
            backMoney.MakePixelPerfect();
        }

        private void SetGoods()
        {
            // The amount badge appears only for bundles larger than one.
            if (Data.soldNum > 1)
            {
                txt_amount.gameObject.SetActive(true);
                txt_amount.text = Data.soldNum.ToString();
            }
            else { txt_amount.gameObject.SetActive(false); }
            // itemIcon takes the quality sprite, while the item picture goes to backGround, or to
            // soulStone for soul stones, with the other one hidden.
            itemIcon.spriteName = StaticData.allEquipments[Data.itemId].qualityStr;
            if (StaticData.allEquipments[Data.itemId].type != EquipmentType.SOUL_STONE)
            {
                backGround.spriteName = StaticData.allEquipments[Data.itemId].Icon;
                backGround.gameObject.SetActive(true);
                soulStone.gameObject.SetActive(false);
            }
            else
            {
                soulStone.spriteName = StaticData.allEquipments[Data.itemId].Icon;
                backGround.gameObject.SetActive(false);
                soulStone.gameObject.SetActive(true);
            }
        }
    }
}
