/*
 * Soul stone icon in the mail annex grid: Init stores the sprite, the count text and the id passed
 * first, and pressing shows that equipment's description 20 units below until release.
 */
using UnityEngine;

namespace UI {
	public class MailHeroIcon : MonoBehaviour {
		public UISprite _icon;

		public UILabel _count;

		public bool isPressed;

		public int equipID;
		
		public void Init (int _advance, string _texture, int _count)
		{
			this._icon.spriteName = _texture;
			this._count.text = _count.ToString ();
			equipID =_advance;
		}
		
		private void OnPress (bool isPress)
		{
			if (isPress) {
				isPressed = true;
				DescManager.Instance.CallItemDesc (gameObject.transform, new Vector3 (0, -20, 0), UIEquipment.GetEquipById (equipID));
			} else {
				isPressed = false;
				DescManager.Instance.HideDesc ();
			}
		}
	}
}
