/*
 * Selection page for the Dwarf and Temple chapters, each shown with one animated effect. InitUI
 * reads whether each chapter is open, creates any missing effect object under its group, and
 * starts InitAnimation, lit for open chapters and grey for closed ones. The two Call buttons open
 * the sub UI for an open chapter, or the description page for a closed one. The effects are freed
 * on close and by DestroyFlash before the BattleBefore page opens, and InitUI rebuilds them on the
 * next open.
 */
using UnityEngine;
using Com.Cyvenex.H1.DictEnum;


namespace UI
{
		public class SelectTaohua : SelectSpeBase
		{
				#region Button

				/// <summary>
				/// 原木伐
				/// </summary>
				public Transform YuanmufaGroup;

				/// <summary>
				/// 背景火堆
				/// </summary>
				public Transform FirefireGroup;
		
				#endregion

				#region Animtion

				public GameObject YuanmufaObject;
		
				public GameObject FirefireObject;

				#endregion

				private bool yuanmuIsShow = false;
		
				private bool FirehuIsShow = false;
		
				private Vector3 Effect1Pos = new Vector3 (-5, -72, 0);
		
				private Vector3 Effect2Pos = new Vector3 (0, -70, 0);

				/// <summary>
				/// Hero ids handed to InitAnimation, which turns them into the effect prefab
				/// through UIHero.GetHeroById.
				/// </summary>
				public int YuanmufaEffect = 27;
		
				public int Firefire = 43;

				public void CallFurenmu ()
				{
						ChapterData Chapter_Dwarf = GetChapterData (DictPropEnum.Dwarf);
						Debug.Log (Chapter_Dwarf.chapterId);
						if (Chapter_Dwarf.isOpen) {
								controller.OpenSubUI (Chapter_Dwarf);
						} else {
								OpenDesc (DictPropEnum.Dwarf);
						}
				}

				public void CallTaohuaZhen ()
				{
						ChapterData Chapter_Temple = GetChapterData (DictPropEnum.Temple);
						Debug.Log (Chapter_Temple.chapterId);
						if (Chapter_Temple.isOpen) {
								controller.OpenSubUI (Chapter_Temple);
						} else {
								OpenDesc (DictPropEnum.Temple);
						}
				}
		
				protected override void InitUI ()
				{
						yuanmuIsShow = GetChapterData (DictPropEnum.Dwarf).isOpen;
						FirehuIsShow = GetChapterData (DictPropEnum.Temple).isOpen;

						// A destroyed Unity object compares equal to null, so after DestroyFlash
						// the effect is created again here.
						if (YuanmufaObject == null) {
								YuanmufaObject = CreateFlashObject (YuanmufaGroup);
								YuanmufaObject.transform.localPosition = Effect1Pos;
						}
						StartCoroutine (InitAnimation (YuanmufaObject, YuanmufaEffect, yuanmuIsShow));

						if (FirefireObject == null) {
								FirefireObject = CreateFlashObject (FirefireGroup);
								FirefireObject.transform.localPosition = Effect2Pos;
						}
						StartCoroutine (InitAnimation (FirefireObject, Firefire, FirehuIsShow));

						base.InitUI ();
				}

				protected override void DoOpen ()
				{
						Debug.Log ("spe open");
						// The base open runs InitUI first; guide flag 9 is then marked as shown,
						// once only.
						base.DoOpen ();
						if (!StaticData.userData.UserGuide.ShowedFlags [9]) {
								StaticData.userData.UserGuide.SetIsShowed (9);
						}
				}


				/// <summary>
				/// Animation resources are unloaded before the objects are destroyed. The guide
				/// level is reported once a guide has been shown (IsShowed).
				/// </summary>
				protected override void DoClose ()
				{
						Debug.Log ("spe close");
						YuanmufaObject.GetComponent<FightingAnimation>().UnloadResource ();
						FirefireObject.GetComponent<FightingAnimation>().UnloadResource ();
						Destroy (YuanmufaObject);
						Destroy (FirefireObject);
						if (StaticData.userData.UserGuide.IsShowed) {
								GuideManager.Instance.UpdateLevelIdToServer ();
						}
				}

				protected override void DestroyFlash ()
				{
						// Same teardown as DoClose, without the guide report.
						YuanmufaObject.GetComponent<FightingAnimation>().UnloadResource ();
						FirefireObject.GetComponent<FightingAnimation>().UnloadResource ();
						Destroy (YuanmufaObject);
						Destroy (FirefireObject);
						base.DestroyFlash ();
				}
		}
}
