/*
 * Detail panel for the selected goods, filled by ShopBase.ShowTradeUI each time it opens. It reads
 * the equipment entry for the item to show its quality, picture, name with count, level,
 * description, the equipment's Gold value, the count and the bundle total. It picks the currency
 * icon the same way ShopItem does.
 */
using Com.Cyvenex.H1.DictEnum;

namespace UI
{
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
            UIEquipment item = StaticData.allEquipments[data.itemId];
            main.spriteName = item.qualityStr;
            // Soul stones use their own sprite and the equipment sprite is hidden; other items do
            // the reverse.
            if (item.type == UI.EquipmentType.SOUL_STONE)
            {
                main_SoulStone.gameObject.SetActive(true);
                main_SoulStone.spriteName = item.Icon;
                main_Equip.gameObject.SetActive(false);
            }
            else
            {
                main_SoulStone.gameObject.SetActive(false);
                main_Equip.gameObject.SetActive(true);
                main_Equip.spriteName = item.Icon;
            }

            name.text = item.Name + " x " + data.soldNum;
            class_name.text = string.Format(LanguageTools.GetText(4022), StaticData.allEquipments[data.itemId].Level);
            // An empty description leaves the label with its previous text, since the panel is
            // reused between items.
            if (!string.IsNullOrEmpty(item.Description))
            { desc.text = item.Description.Replace("\\n", "\n"); }
            money.text = item.Gold.ToString();
            num.text = string.Format(LanguageTools.GetText(2102), data.soldNum);
            // The total is sellPrice times soldNum, the same amount that BtnClickItem checked.
            this_money.text = (data.sellPrice * data.soldNum).ToString();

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
            // Unlisted currencies keep the icon's previous sprite.
            moneyIcon.MakePixelPerfect();
            buyText.text = LanguageTools.GetText(2101);
        }
    }
}
