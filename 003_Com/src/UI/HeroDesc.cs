/*
 * Popup describing a hero. Init picks the avatar atlas and fills the level, the name and the
 * description looked up by heroId. RePosition then moves the popup so it stays inside its UIPanel.
 */
using UnityEngine;

namespace UI
{
		/// <summary>
		/// 携行德英雄图标描述类
		/// </summary>
		public class HeroDesc : TemplateIcon
		{
				public GameObject leaderObject;
				public UILabel LvLabel;
				public UILabel nameLabel;
				public UILabel descLabel;

				public UIAtlas SoulIconAtlas;
				
				public UIAtlas IconAtlas;

				public void Init (SimpleHeroInfo Info)
				{
						if (Info.isSoul) {
								avatar.atlas = SoulIconAtlas;
						} else {
								avatar.atlas = IconAtlas;
						}
						Init (Info.frameName, Info.avatar);
						leaderObject.SetActive (Info.isBoss);
						LvLabel.text = Info.level.ToString ();
						nameLabel.text = Info.heroName;
						descLabel.text = Com.Cyvenex.H1.Blo.DictHeroDataBlo.GetDictHeroByHeroId (Info.heroId).HeroDesc;
						RePosition ();
				}
				
				private void RePosition ()
				{
						UIPanel Area = this.GetComponent<UIPanel> ();
						float AreaWidth = Area.width;
						float AreaHeight = Area.height;

						Debug.Log ("f: " + AreaWidth + " : " + AreaHeight);
						
						float FrameX = transform.localPosition.x;
						float FrameY = transform.localPosition.y;

						Debug.Log ("p: " + FrameX + " : " + FrameY);
						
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
						
						Debug.Log ("fx: " + MaxX + " : " + MaxY);
						
						// The panel is treated as centred on zero, and the popup as centred on its
						// x and rising MaxY from its y. The bottom is clamped first and the top
						// second, so a popup taller than the panel ends with its top on the panel
						// edge.
						if (-FrameY > AreaHeight * 0.5f) {
								FrameY = -AreaHeight * 0.5f;
						}
						
						if (FrameY + MaxY > AreaHeight * 0.5f) {
								FrameY = AreaHeight * 0.5f - MaxY;
						}
						
						// Example: with panel width 400, MaxX 200 and x = -180, the left edge is
						// at -280, past -200, so x becomes -100.
						if (MaxX * 0.5f - FrameX > AreaWidth * 0.5f) {
								FrameX = (MaxX - AreaWidth) * 0.5f;
						}
						
						if (FrameX + MaxX * 0.5f > AreaWidth * 0.5f) {
								FrameX = (AreaWidth - MaxX) * 0.5f;
						}
						
						this.transform.localPosition = new Vector3 (FrameX, FrameY);
						
						Debug.Log ("NewPos: " + this.transform.localPosition);
				}
		}
}
