/*
 * Item icon shown before a battle. InitItem fills it from StaticData.allEquipments and records a
 * description offset; pressing shows DescManager's item description and releasing hides it.
 */
using UnityEngine;

namespace UI
{
		/// <summary>
		/// 携行道具图标类
		/// </summary>
		public class BattleBeforeItem : TemplateIcon
		{
				public UISprite soulStoneQuality;
				//战魂头像变化品质

				protected UIEquipment Equite = null;
				
				protected Vector3 DescPos = Vector3.zero;


				public virtual void InitItem (int ItemID)
				{
						Equite = StaticData.allEquipments [ItemID];
						// A soul stone puts its icon on the soulStoneQuality sprite and hides the
						// avatar. Any other item goes through TemplateIcon.Init and hides the
						// soulStoneQuality sprite instead.
						if (Equite.type == EquipmentType.SOUL_STONE) {
								frame.spriteName = Equite.qualityStr;
								soulStoneQuality.spriteName = Equite.Icon;
								avatar.gameObject.SetActive (false);
						} else {
								Init (Equite.qualityStr, Equite.Icon);
								soulStoneQuality.gameObject.SetActive (false);
						}
						SetDescPos ();
				}
				
				private void SetDescPos ()
				{
						float MaxX = 0;
						float MaxY = 0;
						UIWidget[] widgets = base.gameObject.GetComponentsInChildren<UIWidget> ();
						foreach (UIWidget widget in widgets) {
								if (widget.width > MaxX) {
										MaxX = widget.width;
								}
								
								if (widget.height > MaxY) {
										MaxY = widget.height;
								}
						}
						
						// Half the widest widget and the full height of the tallest one, as in
						// BattleBeforeHero.
						DescPos = new Vector3 (MaxX * 0.5f, MaxY);
				}

				void OnPress (bool pressed)
				{
						if (pressed) {
								DescManager.Instance.CallItemDesc (transform, DescPos, Equite);
						} else {
								DescManager.Instance.HideDesc ();
						}
				}
		}
}
