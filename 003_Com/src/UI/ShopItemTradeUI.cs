using Com.Cyvenex.H1.DictEnum;

namespace UI
{
    /// <summary>
    /// Purchase confirmation panel. It is refilled from one shop entry each time it opens.
    /// </summary>
    public class ShopItemTradeUI : UnityEngine.MonoBehaviour
    {
        //装备picture
        public UISprite main;
        //装备picture
        public UISprite main_Equip;
        //灵魂石picture
        public UISprite main_SoulStone;
        //name
        public UILabel name;

        public UILabel class_name;
        public UILabel desc;
        //单价
        public UILabel money;
        //数量
        public UILabel num;
        //总价
        public UILabel this_money;

        //货币图标
        public UISprite moneyIcon;
        public UILabel buyText;

        public void Init(ShopItemData data)
        {
            UIEquipment item = StaticData.dictItem[data.m_DicItemId];
            main.spriteName = item.equipmentFrameName;
            // As in ShopItem, soul stones use their own sprite and other items use main_Equip.
            // Exactly one of the two is active.
            if (item.EquipmentType == UI.EquipmentType.SOUL_STONE)
            {
                main_SoulStone.gameObject.SetActive(true);
                main_SoulStone.spriteName = item.m_Icon;
                main_Equip.gameObject.SetActive(false);
            }
            else
            {
                main_SoulStone.gameObject.SetActive(false);
                main_Equip.gameObject.SetActive(true);
                main_Equip.spriteName = item.m_Icon;
            }

            name.text = item.equipmentName + " x " + data.m_DicItemNum;
            class_name.text = string.Format(LanguageTools.GetText(4022), StaticData.dictItem[data.m_DicItemId].Level);
            // An empty description leaves desc as it was. The table text holds a literal
            // backslash-n, which is turned into a newline.
            if (!string.IsNullOrEmpty(item.m_PropertyStart))
            { desc.text = item.m_PropertyStart.Replace("\\n", "\n"); }
            // The unit price is the item table's text. The total below uses the shop entry's cost
            // times count, e.g. 50 × 3 = 150.
            money.text = item.m_ExchangePrice;
            num.text = string.Format(LanguageTools.GetText(2102), data.m_DicItemNum);
            this_money.text = (data.m_DicCurrencyCost * data.m_DicItemNum).ToString();

            // Currencies other than these four keep the previous icon.
            if (data.m_DicCurrency == (int)DictCurrencyEnum.YINBI)
            {
                moneyIcon.spriteName = "UI_yinbi_little";
            }
            else if (data.m_DicCurrency == (int)DictCurrencyEnum.YUANBAO)
            {
                moneyIcon.spriteName = "UI_yuanbao_little";
            }
            else if (data.m_DicCurrency == (int)DictCurrencyEnum.OUTRING_MARK)//外环
            {
                moneyIcon.spriteName = "UI_xz_qian";
            }
            else if (data.m_DicCurrency == (int)DictCurrencyEnum.LORDIGNITY_MARK)//信天
            {
                moneyIcon.spriteName = "UI_lingpai";
            }
            moneyIcon.MakePixelPerfect();
            buyText.text = LanguageTools.GetText(2101);
        }
    }
}
