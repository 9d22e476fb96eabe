/*
 * Hero icon shown before a battle. InitHero picks the atlas, lays out the star row, sets the frame
 * and avatar through TemplateIcon.Init, and marks the leader. It then measures the icon so that
 * pressing it opens DescManager's hero description at a fitting offset, and releasing it hides the
 * description.
 */
using UnityEngine;

namespace UI
{
		/// <summary>
		/// 掩护英雄Icon（头像控件类）
		/// </summary>
		public class BattleBeforeHero : TemplateIcon
		{
				public GameObject GroupMaster;
				//1.1倍开启边框;

				public GameObject GroupStar;

				public GameObject prefabStar;

				public UIAtlas IconAltas;

				public UIAtlas SoulIconAltas;

				private SimpleHeroInfo m_Hero;

				private Vector3 DescPos = Vector3.zero;
				
				private void Init (string IconName, string IconAltasName, bool isMaster, int StarNum, bool isSoul)
				{
						SetStar (StarNum);
						if (isSoul) {
								avatar.atlas = SoulIconAltas;
						} else {
								avatar.atlas = IconAltas;
						}
						Init (IconName, IconAltasName);
						if (GroupMaster != null) {
								if (isMaster) {
										GroupMaster.SetActive (true);
										// A leader icon is drawn 10% larger; any other icon is
										// reset to scale one.
										transform.localScale = new Vector3 (1.1f, 1.1f);
								} else {
										GroupMaster.SetActive (false);
										transform.localScale = Vector3.one;
								}
						}
				}
				
				private void SetStar (int StarNum)
				{
						prefabStar.transform.localScale = Vector3.one;
						// Stars are 18 units apart and centred on zero. For 3 stars, the prefab
						// sits at x = -18 and the two copies at 0 and 18.
						prefabStar.transform.localPosition = Vector3.zero - new Vector3 (18 * (StarNum - 1) * 0.5f, 0, 0);
						// The prefab itself is the first star, so only StarNum - 1 copies are
						// made.
						for (int i = 1; i < StarNum; i++) {
								GameObject NewStar = Instantiate (prefabStar) as GameObject;
								NewStar.transform.parent = GroupStar.transform;
								NewStar.transform.localScale = Vector3.one;
								NewStar.transform.localPosition = prefabStar.transform.localPosition + new Vector3 (18 * i, 0, 0);
						}
				}
				
				
				
				public void InitHero (SimpleHeroInfo hero)
				{
						m_Hero = hero;
						Init (hero.frameName, hero.avatar, hero.isBoss, hero.star, hero.isSoul);
						SetDescPos ();
				}

				private void SetDescPos ()
				{
						float MaxX = 0;
						float MaxY = 0;

						// Width and height maxima are taken separately over the widgets on this
						// object and its active children. With a 90x90 frame and a 100x20 label,
						// the offset is (50, 90).
						UIWidget[] widgets = base.gameObject.GetComponentsInChildren<UIWidget> ();
						foreach (UIWidget widget in widgets) {
								if (widget.width > MaxX) {
										MaxX = widget.width;
								}

								if (widget.height > MaxY) {
										MaxY = widget.height;
								}
						}

						DescPos = new Vector3 (MaxX * 0.5f, MaxY);
				}

				void OnPress (bool pressed)
				{
						if (pressed) {
								DescManager.Instance.CallHeroDesc (transform, DescPos, m_Hero);
						} else {
								DescManager.Instance.HideDesc ();
						}
				}
		}
}
