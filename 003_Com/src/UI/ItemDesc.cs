/*
 * Popup describing an item. Init fills the icon, name, level, battle value and description of a
 * UIEquipment, then RePosition clamps the popup inside its UIPanel the same way HeroDesc does.
 */
using UnityEngine;

namespace UI
{
		/// <summary>
		/// 携行装备物品描述类
		/// </summary>
		public class ItemDesc : TemplateIcon
		{
				public UISprite soulStoneQuality;
				//战魂头像变化品质
				
				public UILabel NameLabel;
				
				public UILabel LvLabel;
				
				public UILabel FromLabel;
				
				public UILabel BattleLabel;
				
				public UILabel DescLabel;

				public void Init (UIEquipment iEquite)
				{
						FromLabel.text = LanguageTools.GetText (2011);
						// Both branches set avatar and soulStoneQuality active or inactive
						// explicitly, so whichever one an earlier call hid is shown again when
						// needed.
						if (iEquite.type == EquipmentType.SOUL_STONE) {
								frame.spriteName = iEquite.qualityStr;
								soulStoneQuality.spriteName = iEquite.Icon;
								soulStoneQuality.gameObject.SetActive (true);
								avatar.gameObject.SetActive (false);
						} else {
								Init (iEquite.qualityStr, iEquite.Icon);
								avatar.gameObject.SetActive (true);
								soulStoneQuality.gameObject.SetActive (false);
						}
						NameLabel.text = iEquite.Name;
						LvLabel.text = iEquite.Level.ToString ();
						BattleLabel.text = iEquite.BattleValue.ToString ();
						DescLabel.text = iEquite.Description;
						RePosition ();
				}

				private void RePosition ()
				{
						UIPanel Area = this.GetComponent<UIPanel> ();
						float AreaWidth = Area.width;
						float AreaHeight = Area.height;
						
						float FrameX = transform.localPosition.x;
						float FrameY = transform.localPosition.y;
						
						float MaxX = 0;
						float MaxY = 0;
						// 取得图文高和宽
						UIWidget[] widgets = base.gameObject.GetComponentsInChildren<UIWidget> ();
						foreach (UIWidget widget in widgets) {
								if (widget.width > MaxX) {
										MaxX = widget.width;
								}
								
								if (widget.height > MaxY) {
										MaxY = widget.height;
								}
						}
						
						// Example with panel height 300: y = -200 is below -150, so it becomes
						// -150. Separately, with MaxY 120 and y = 100, the top at 220 passes 150,
						// so y becomes 30.
						if (-FrameY > AreaHeight / 2.0f) {
								FrameY = -AreaHeight / 2.0f;
						}
						
						if (FrameY + MaxY > AreaHeight / 2.0f) {
								FrameY = AreaHeight / 2.0f - MaxY;
						}
						
						// The popup spans x - MaxX/2 to x + MaxX/2. This check pulls it right so
						// its left edge lands on -AreaWidth/2, and the next check does the same
						// for the right edge.
						if ((MaxX / 2.0f - FrameX > AreaWidth / 2.0f)) {
								FrameX = (MaxX - AreaWidth) / 2.0f;
						}
						
						if ((FrameX + MaxX / 2.0f > AreaWidth / 2.0f)) {
								FrameX = (AreaWidth - MaxX) / 2.0f;
						}
						
						this.transform.localPosition = new Vector3 (FrameX, FrameY);
						
						Debug.Log ("NewPos: " + this.transform.localPosition);
				}
		}
}
