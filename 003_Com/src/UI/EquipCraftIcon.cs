using UnityEngine;

namespace UI
{
	/// <summary>
	/// Equipment icon with optional clicking and an owned/max count.
	/// </summary>
	public class EquipCraftIcon : TemplateIcon {
		public GameObject Num;
		
		private UIEquipment equip;

		public UIEventListener.VoidDelegate eventFunc;
		
		void Start(){
			// The handler is read once in Start, so eventFunc must be set before that.
			UIEventListener.Get (this.avatar.gameObject).onClick = eventFunc;
		}
		
		void Update(){
		}
		
		public int GetEquipId(){
			return equip.ID;
		}
		
		/// <summary>
		/// Init the specified equip
		/// </summary>
		/// <param name="equip">装备</param>
		/// <param name="isClickable">是否能点击.</param>
		/// <param name="showNumber">是否显示数量</param>
		public void Init(UIEquipment equip, bool isClickable, bool showNumber){
			this.Init (equip, isClickable, showNumber, 0, 0);
		}
		
		/// <summary>
		/// Init the specified equip
		/// </summary>
		/// <param name="equip">装备</param>
		/// <param name="isClickable">是否能点击.</param>
		/// <param name="showNumber">是否显示数量</param>
		/// <param name="amount">当前拥有数量</param>
		/// <param name="maxAmount">装备最大数量</param>
		public void Init(UIEquipment equip, bool isClickable, bool showNumber, int amount, int maxAmount){
			this.equip = equip;
			this.frame.spriteName = equip.qualityStr;
			this.avatar.spriteName = equip.Icon;
			if (!isClickable) {
				this.avatar.GetComponent<UIButtonScale>().enabled = false;
				// Turning off the collider is what blocks clicks; the scale only removes press
				// feedback.
				this.avatar.GetComponent<BoxCollider>().enabled = false; 
			} else {
				this.avatar.GetComponent<UIButtonScale>().enabled = true; 
				this.avatar.GetComponent<BoxCollider>().enabled = true; 
			}
			if (showNumber){
				Num.SetActive(true);
				string num = string.Empty;
				// With none owned the count is red and "/max" gold, e.g. 0 shown red then "/5";
				// otherwise "3/5" is all gold.
				if (amount == 0){
					num = RichTextColorData.GetColoredRichText(amount.ToString(),RichTextColorData.red) 
						+ RichTextColorData.GetColoredRichText("/" + maxAmount.ToString(),RichTextColorData.gold);
				}else{
					num = RichTextColorData.GetColoredRichText(amount.ToString() + "/" + maxAmount.ToString(),RichTextColorData.gold);
				}				
				Num.GetComponent<UILabel>().text = num;
			}else{
				Num.SetActive(false);
			}
		}
		
	}
}
