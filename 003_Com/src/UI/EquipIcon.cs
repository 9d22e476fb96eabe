/*
 * Shows an equipment icon with its quality sprite and count. While the icon is pressed, it shows
 * the description for the equipment whose id is in num.
 */
using UnityEngine;

namespace UI
{
	public class EquipIcon : MonoBehaviour {
		public UISprite svrSprite;
		public UISprite svrSprite_1;
		public UILabel name;
		public int num;
		public bool isPress;
		
		public void Init(string iconId, string quasId, int num){
			svrSprite_1.spriteName = quasId;
			svrSprite.spriteName = iconId;
			// The NGUI colour markup draws the count in white.
			name.text = "[ffffff]" + num + "[-]";
		}
		
		private void OnPress(bool isPress){
			if (isPress) {
				this.isPress = true;
				// The description appears 20 units below this icon and is hidden again on release.
				DescManager.Instance.CallItemDesc(this.gameObject.transform, new Vector3(0, -20, 0),UIEquipment.GetEquipById(this.num));
			} else {
				this.isPress = false;
				DescManager.Instance.HideDesc();
			}
		}
		
		private void OnClick(){
			Debug.Log ("OnClick This !!!!!!! ID="+num);
		}
	}
}
