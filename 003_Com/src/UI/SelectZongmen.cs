/*
 * Selection page for the Curse, Halberd and FemaleWarlord chapters, wired to the Wudang, Shaolin
 * and Emei buttons. InitUI reads each chapter's open state and gives each chapter an animated
 * effect (the FemaleWarlord chapter gets two), lit when open and grey when closed. An effect
 * object is created under its group only when it is missing. Each Call method opens the sub UI for
 * an open chapter and the description page otherwise. DoClose and DestroyFlash free all four
 * effects, and the next DoOpen rebuilds them.
 */
using UnityEngine;
using Com.Cyvenex.H1.DictEnum;

namespace UI
{
		public class SelectZongmen : SelectSpeBase
		{
				#region Group

				public Transform WudangGroup;
		
				public Transform ShaolinGroup;
		
				public Transform EmeiGroup;
				
				#endregion

				#region UIEffect

				public GameObject WudangObject;
		
				public GameObject ShaolinObject;
		
				public GameObject EmeiObject;
		
				public GameObject EmeiObject_Shuixing;

				private bool wudangIsShow = false;
		
				private bool shaolinIsShow = false;
		
				private bool emeiIsShow = false;
		
				private Vector3 Effect1Pos = new Vector3 (0, -81, 0);
		
				private Vector3 Effect2Pos = new Vector3 (4, -82, 0);
		
				private Vector3 Effect3Pos_Huo = new Vector3 (22, -91, 0);
		
				/// <summary>
				/// The Shuixing effect sits at z = -1, unlike the other three effects.
				/// </summary>
				private Vector3 Effect3Pos_Shuixing = new Vector3 (-30, -103, -1);
		
				#endregion


				/// <summary>
				/// Hero ids handed to InitAnimation, which looks up each effect's prefab with
				/// UIHero.GetHeroById.
				/// </summary>
				public int WudangEffect = 36;
		
				public int ShaolinEffect = 10;
		
				public int EmeiEffect_Huo = 14;
		
				public int EmeiEffect_Shuixing = 19;

				/// <summary>
				/// Opens the Curse chapter behind the Wudang button.
				/// </summary>
				public void CallWudang ()
				{
						ChapterData Chapter_Cursn = GetChapterData (DictPropEnum.Curse);
						if (Chapter_Cursn.isOpen) {
								controller.OpenSubUI (Chapter_Cursn);
						} else {
								OpenDesc (DictPropEnum.Curse);
						}
				}

				public void CallShaolin ()
				{
						ChapterData Chapter_Halberd = GetChapterData (DictPropEnum.Halberd);
						if (Chapter_Halberd.isOpen) {
								controller.OpenSubUI (Chapter_Halberd);
						} else {
								OpenDesc (DictPropEnum.Halberd);
						}
				}

				public void CallEmei ()
				{
						ChapterData Chapter_FemaleWarlord = GetChapterData (DictPropEnum.FemaleWarlord);
						if (Chapter_FemaleWarlord.isOpen) {
								controller.OpenSubUI (Chapter_FemaleWarlord);
						} else {
								OpenDesc (DictPropEnum.FemaleWarlord);
						}
				}

				protected override void InitUI ()
				{
						wudangIsShow = GetChapterData (DictPropEnum.Curse).isOpen;
						shaolinIsShow = GetChapterData (DictPropEnum.Halberd).isOpen;
						emeiIsShow = GetChapterData (DictPropEnum.FemaleWarlord).isOpen;

						// Destroyed effects compare equal to null, so reopening after DestroyFlash
						// creates them again. Objects already set in the scene are reused.
						if (WudangObject == null) {
								WudangObject = CreateFlashObject (WudangGroup);
								WudangObject.transform.localPosition = Effect1Pos;
						}
						StartCoroutine (InitAnimation (WudangObject, WudangEffect, wudangIsShow));

						if (ShaolinObject == null) {
								ShaolinObject = CreateFlashObject (ShaolinGroup);
								ShaolinObject.transform.localPosition = Effect2Pos;
						}
						StartCoroutine (InitAnimation (ShaolinObject, ShaolinEffect, shaolinIsShow));

						if (EmeiObject == null) {
								EmeiObject = CreateFlashObject (EmeiGroup);
								EmeiObject.transform.localPosition = Effect3Pos_Huo;
						}
						StartCoroutine (InitAnimation (EmeiObject, EmeiEffect_Huo, emeiIsShow));

						// Second effect for the same chapter, also placed under EmeiGroup and lit
						// by the same open state.
						if (EmeiObject_Shuixing == null) {
								EmeiObject_Shuixing = CreateFlashObject (EmeiGroup);
								EmeiObject_Shuixing.transform.localPosition = Effect3Pos_Shuixing;
						}
						StartCoroutine (InitAnimation (EmeiObject_Shuixing, EmeiEffect_Shuixing, emeiIsShow));

						base.InitUI ();
				}

				protected override void DoOpen ()
				{
						base.DoOpen ();
						// Runs after the base open, so the effects are already set up; guide flag
						// 11 is marked as shown, once only.
						if (!StaticData.userData.UserGuide.ShowedFlags [11]) {
								StaticData.userData.UserGuide.SetIsShowed (11);
						}
				}

				/// <summary>
				/// All four effects are unloaded before being destroyed. The guide level is
				/// reported once a guide has been shown (IsShowed).
				/// </summary>
				protected override void DoClose ()
				{
						WudangObject.GetComponent<FightingAnimation>().UnloadResource ();
						ShaolinObject.GetComponent<FightingAnimation>().UnloadResource ();
						EmeiObject.GetComponent<FightingAnimation>().UnloadResource ();
						EmeiObject_Shuixing.GetComponent<FightingAnimation>().UnloadResource ();
						Destroy (WudangObject);
						Destroy (ShaolinObject);
						Destroy (EmeiObject);
						Destroy (EmeiObject_Shuixing);
						if (StaticData.userData.UserGuide.IsShowed) {
								GuideManager.Instance.UpdateLevelIdToServer ();
						}
				}

				protected override void DestroyFlash ()
				{
						// Same teardown as DoClose, without the guide report. ToSelectHero calls
						// it before the BattleBefore page covers this one.
						WudangObject.GetComponent<FightingAnimation>().UnloadResource ();
						ShaolinObject.GetComponent<FightingAnimation>().UnloadResource ();
						EmeiObject.GetComponent<FightingAnimation>().UnloadResource ();
						EmeiObject_Shuixing.GetComponent<FightingAnimation>().UnloadResource ();
						Destroy (WudangObject);
						Destroy (ShaolinObject);
						Destroy (EmeiObject);
						Destroy (EmeiObject_Shuixing);
						base.DestroyFlash ();
				}
		}
}
