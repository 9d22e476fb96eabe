/*
 * Shows one reward item by id. Soul stones put their icon on iconBack and hide icon; other types
 * use icon and hide iconBack. The quality frame and count are set either way. A press forwards the
 * item to the BattleSuccessPage on the grandparent, which must exist there, and SetData must have
 * run first.
 */
using UnityEngine;
using UI;

namespace Battle
{
    public class PropItem : MonoBehaviour
    {
        UIEquipment equip;
        public UISprite quality;  //品质
        public UISprite icon;  //图片
        public UISprite iconBack;
        public UILabel numLabel;

        public void SetData(int id, int count)
        {
            equip = UIEquipment.GetEquipById(id);

            if (equip.type == EquipmentType.SOUL_STONE)
            {
                iconBack.gameObject.SetActive(true);
                iconBack.spriteName = equip.Icon;
                icon.gameObject.SetActive(false);
            }
            else
            {
                iconBack.gameObject.SetActive(false);
                icon.spriteName = equip.Icon;
                icon.gameObject.SetActive(true);
            }

            quality.spriteName = equip.qualityStr;

            numLabel.text = count.ToString();
        }

        public void OnPress(bool isPress)
        {
            transform.parent.parent.GetComponent<BattleSuccessPage>().OnPressEquip(equip, isPress);
        }
    }
}
