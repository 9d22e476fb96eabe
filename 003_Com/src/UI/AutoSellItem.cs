/*
 * One row of the auto-sell list, showing the quality frame, the icon and the name with its count;
 * a null item leaves the prefab as it is.
 */
using UnityEngine;

namespace UI
{
    public class AutoSellItem : MonoBehaviour
    {
        public UISprite BackGroupUI;
        public UISprite IconUI;
        public UILabel Name;
        public void Init(UIEquipment item)
        {
            this.transform.localScale = Vector3.one;
            if (item != null)
            {
                BackGroupUI.spriteName = item.qualityStr;
                IconUI.spriteName = item.Icon;
                Name.text = item.Name + " *" + item.count;
            }
        }
    }
}
