using UnityEngine;

namespace UI
{
    /// <summary>
    /// An item in the enchant picker that counts how many of its stock are chosen.
    /// </summary>
    public class EnchantItemIcon : TemplateIcon
    {
        public GameObject property;
        public GameObject selected;
        private int itemId;
        private int curValue;

        public int id
        {
            get
            {
                return itemId;
            }
        }

        /// <summary>
        /// Resets the chosen count, so the label shows the maximum alone rather than
        /// "count/maximum".
        /// </summary>
        public void Refresh()
        {
            curValue = 0;
            UIEquipment ue = UIEquipment.GetEquipById(itemId);
            string frame = "UI_weapon_kuang_" + (int)ue.quality;
            string icon = ue.Icon;
            Init(frame, icon);
            selected.SetActive(false);
            property.GetComponent<UILabel>().text = ue.count.ToString();
        }

        public void Init(int itemId)
        {
            this.itemId = itemId;
            curValue = 0;
            Refresh();
        }

        public void OnItemClick(GameObject go)
        {
            UIEquipment ue = UIEquipment.GetEquipById(itemId);
            selected.SetActive(true);
            // Clicks past the count owned still mark the item selected but do not raise the count.
            if (curValue < ue.count)
            {
                curValue++;
                property.GetComponent<UILabel>().text = curValue.ToString() + "/" + ue.count.ToString();
            }
        }

        public void OnRemoveClick(GameObject go)
        {
            UIEquipment ue = UIEquipment.GetEquipById(itemId);
            // The count has no lower bound here, so removing more times than were added makes it
            // negative.
            curValue--;
            if (curValue <= 0)
            {
                selected.SetActive(false);
            }
            property.GetComponent<UILabel>().text = curValue.ToString() + "/" + ue.count.ToString();
        }
    }
}
