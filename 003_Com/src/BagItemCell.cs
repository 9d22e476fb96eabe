/*
 * Sets up one inventory tile from a UI.UIEquipment. It stores the id and the real count, picks a
 * frame sprite from the item type and quality, and passes the label text and a highlight flag to
 * the base Init. It then renames the GameObject so that its name starts with a sort key built from
 * the item's Order. ModifCell calls Init again to refresh a tile in place, so every field Init
 * sets is overwritten on each call.
 */
using UnityEngine;

public class BagItemCell : CellBase {

    private const string ICON_NAME_PREFIX_WEAPON = "UI_weapon_kuang_"; // 装备物品框前缀
    private const string ICON_NAME_PREFIX_ROULEAU = "UI_suipian_kuang_"; // 卷轴物品框前缀
    private const string ICON_SOUL_STONE = "UI_hunpo_kuang"; //魂魄石

    private int id; // 物品ID、若为装备系列则该值无用
    private int count;
    public UI.UIEquipment materialData;

    public UI.BagList.GoodsType goodsType;

    //序号的规则是依次由强到弱，由普通到稀有，由0到无穷大
	private long sortWeight = 10000000000000;   //取一个大数，代表，最不重要的排序数，用于排列包裹道具的排序

    public void Init(UI.UIEquipment targetGoodsData, UI.BagList.GoodsType typeGoods) {
        id = targetGoodsData.ID;//itemID like this:1001
        // Only the label below is capped, so Count reports the real amount even when the label
        // shows 999.
        count = targetGoodsData.count;

        goodsType = typeGoods;

        //数量最多显示999。
        int shownCount = Mathf.Min(targetGoodsData.count, 999);

        string countStr;
        // A count of exactly 1 shows no number; 0 or any count above 1 shows the capped value.
        if (targetGoodsData.count == 1) {
            countStr = string.Empty;
        } else {
            countStr = shownCount + "";
        }

        // 以下为设置该物品框显示内容
        string iconName = ICON_NAME_PREFIX_WEAPON; // 默认为装备物品框
        // Only the fragment branch can set this to true, so only fragment tiles can be highlighted
        // or get the leading 0 in their name.
        bool setEmbeded = false;

        // Fragment tiles use the scroll frame plus the quality index, e.g. quality 3 gives
        // "UI_suipian_kuang_3".
        if (targetGoodsData.type == UI.EquipmentType.ROULEAU_FRAGMEN || targetGoodsData.type == UI.EquipmentType.EQUIP_FRAGMEN) {
            System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.DictGoods> goodsList = Com.Cyvenex.H1.Blo.DictGoodsBlo.GetGoodsByClipID(targetGoodsData.ID);
            // A fragment is marked as combinable only if some goods are made from this clip id and
            // the held count reaches the clip count those goods need.
            if (goodsList.Count != 0) {
                int needCount = Com.Cyvenex.H1.Blo.DictGoodsBlo.GetGoodsNeedClipCount(targetGoodsData.ID);
                if (needCount <= targetGoodsData.count) {
                    setEmbeded = true;
                }
            }
            iconName = ICON_NAME_PREFIX_ROULEAU; // 若为碎片则采用卷轴物品框
            base.Init(iconName + (int)targetGoodsData.quality, targetGoodsData.Name, countStr, false, setEmbeded);
        } else if (targetGoodsData.type == UI.EquipmentType.SOUL_STONE) {//魂魄石
            iconName = ICON_SOUL_STONE;
            base.Init(iconName, targetGoodsData.Name, countStr, false, false);
            // Soul stones use one fixed frame and also show a sprite named after the item, drawn
            // at a fixed depth of 201.
            iconSprite.gameObject.SetActive(true);
            iconSprite.spriteName = targetGoodsData.Name;
            iconSprite.depth = 201;
        } else {
            base.Init(iconName + (int)targetGoodsData.quality, targetGoodsData.Name, countStr, false, false);
        }
        // Subtracting Order from the large constant turns a larger Order into a smaller number,
        // e.g. Order 5 gives 9999999999995, and that number starts the GameObject name.
        string iSortWeight = (sortWeight - targetGoodsData.Order).ToString();
        // Fragment names get a leading 0 when enough pieces are held to combine and 1 otherwise,
        // so combinable fragments come before the others ahead of the weight digits.
        if (typeGoods == UI.BagList.GoodsType.CLIP) {//碎片一定要是可以融合的才能往前
            if (setEmbeded) {
                this.gameObject.name = "0" + iSortWeight + "[" + targetGoodsData.Name + "]";
            } else {
                this.gameObject.name = "1" + iSortWeight + "[" + targetGoodsData.Name + "]";
            }
        } else {
            this.gameObject.name = iSortWeight + "[" + targetGoodsData.Name + "]";
        }
        materialData = targetGoodsData;
    }

    public void ModifCell(UI.UIEquipment targetGoodsData, UI.BagList.GoodsType typeGoods) {
        //不用清理和卷轴碎片，直接重新调用初始化方法即可。
        Init(targetGoodsData, typeGoods);
    }

    public int ID {
        get { return id; }
    }

    public int Count {
        get { return count; }
    }
}
