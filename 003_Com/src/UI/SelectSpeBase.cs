/*
 * Base page for special-chapter selection screens. DoOpen reads the "prop" and "sub" options,
 * builds a SpeBattleControl whose delegates show or hide BeforeUI and close this page, then lets
 * the subclass build its UI in InitUI. Update drives the control every frame after that. Subclass
 * buttons look up chapters with GetChapterData and open either the sub UI or the SpeBattleDesc
 * page, and ToSelectHero opens the BattleBefore page. Before opening another page, SetUIOptions
 * rewrites the saved options so that the next DoOpen rebuilds the control in the matching state.
 */
using UnityEngine;
using System.Collections;
using Com.Cyvenex.H1.DictEnum;
using System.Collections.Generic;


namespace UI
{
		/// <summary>
		/// 特殊副本基类
		/// </summary>
		public class SelectSpeBase : Page
		{
				public BeforeSpecialBattle BeforeUI;
		
				#region FlashFile
				
				public GameObject flashPrefab;
				
				#endregion
				
				protected SpeBattle.SpeBattleControl controller;
		
				private int ChapterType = 0;
		
				private bool needShow = false;
				
				#region FSM

				protected override void DoOpen ()
				{
						// int.Parse throws if "prop" is not an integer. "sub" selects the sub UI
						// only when it is exactly "1".
						ChapterType = int.Parse (m_Options ["prop"]);
						if (m_Options ["sub"].Equals ("1")) {
								needShow = true;
						} else {
								needShow = false;
						}
						InitLogic (ChapterType, needShow);
						InitUI ();
						base.DoOpen ();
				}

				/// <summary>
				/// Shown again when the pre-battle page over it closes: opened again from the saved
				/// options, which makes the effects that DestroyFlash freed.
				/// </summary>
				public override void DoReopen ()
				{
						DoOpen ();
				}
		
				protected virtual void Update ()
				{
						// Null until the first DoOpen.
						if (controller != null) {
								controller.Update (Time.deltaTime);
						}
				}
		
				protected virtual void InitUI ()
				{
				}
		
				private void InitLogic (int type, bool needShow)
				{
						// A new control is built on every open, so WriteActorEnd and the state
						// machine start fresh.
						controller = new SpeBattle.SpeBattleControl (this, type, needShow);
						controller.closeBeforeUIFunc = new SpeBattle.SpeBtlUIFunc (CloseBeforeUI);
						controller.openBeforeUIFunc = new SpeBattle.SpeBtlUIFunc (OpenBeforeUI);
						controller.closePageFunc = new SpeBattle.SpeBtlUIFunc (Close);
				}
		
				protected void CloseBeforeUI ()
				{
						BeforeUI.gameObject.SetActive (false);
				}
		
				protected void OpenBeforeUI ()
				{
						BeforeUI.gameObject.SetActive (true);
				}
		
				public void CloseCurUI ()
				{
						controller.CloseCurUI ();
				}
		
				public void CloseSubUI ()
				{
						controller.CloseSubUI ();
				}
		
				#endregion
		
				protected void OpenDesc (DictPropEnum EnumType)
				{
						// Saved so that reopening this page starts in the main state, with prop 0
						// and sub off.
						SetUIOptions (0, false);
						int ChapterID = GetChapterData (EnumType).chapterId;
						m_Manager.OpenPage ("SpeBattleDesc", SpeBattleDesc.GetOption (ChapterID));
				}
		
				/// <summary>
				/// Returns the first chapter in StaticData.allBasicCopys whose propId equals the
				/// enum value. Returns null for any other enum value or when nothing matches.
				/// </summary>
				protected ChapterData GetChapterData (DictPropEnum EnumType)
				{
						switch (EnumType) {
						case DictPropEnum.Temple:
								foreach (ChapterData Chapter in StaticData.allBasicCopys) {
										if (Chapter.propId == (int)EnumType) {
												return Chapter;
										}
								}
								break;
						case DictPropEnum.Dwarf:
								foreach (ChapterData Chapter in StaticData.allBasicCopys) {
										if (Chapter.propId == (int)EnumType) {
												return Chapter;
										}
								}
								break;
						case DictPropEnum.Halberd:
								foreach (ChapterData Chapter in StaticData.allBasicCopys) {
										if (Chapter.propId == (int)EnumType) {
												return Chapter;
										}
								}
								break;
						case DictPropEnum.Curse:
								foreach (ChapterData Chapter in StaticData.allBasicCopys) {
										if (Chapter.propId == (int)EnumType) {
												return Chapter;
										}
								}
								break;
						case DictPropEnum.FemaleWarlord:
								foreach (ChapterData Chapter in StaticData.allBasicCopys) {
										if (Chapter.propId == (int)EnumType) {
												return Chapter;
										}
								}
								break;
						default:
								break;
						}
						return null;
				}
		
				private void SetUIOptions (int iChapterType, bool needShow)
				{
						m_Options ["prop"] = iChapterType.ToString ();
						m_Options ["sub"] = needShow ? "1" : "0";
				}
		
				/// <summary>
				/// Coroutine that loads the "daiji" action of the hero prefab found by
				/// FightingEffectID and waits one frame at a time until loading completes. It then
				/// either loops the action at full colour, or plays it once, pauses it and tints it
				/// to 0.3 grey. It does nothing when the object has no FightingAnimation.
				/// </summary>
				protected IEnumerator InitAnimation (GameObject obj, int FightingEffectID, bool Needlight)
				{
						FightingAnimation animation = obj.GetComponent<FightingAnimation> ();
						List<string> nameAction = new List<string> ();
						nameAction.Add ("daiji");
						if (animation != null) {
								animation.LoadResource (UIHero.GetHeroById (FightingEffectID).prefabName, nameAction);
								while (!animation.LoadComplete()) {
										yield return null;
								}
								if (Needlight) {
										animation.Play ("daiji", true);
										animation.colorMix = Color.white;
								} else {
										animation.Play ("daiji", false);
										animation.Pause ();
										animation.colorMix = new Color (0.3f, 0.3f, 0.3f, 1f);
								}
						}
				}
		
				protected GameObject CreateFlashObject (Transform parent)
				{
						// The caller sets the local position; only the parent and scale are set
						// here.
						GameObject NewFlash = Instantiate (flashPrefab) as GameObject;
						NewFlash.transform.parent = parent;
						NewFlash.transform.localScale = Vector3.one;
						return NewFlash;
				}
		
				public void ToSelectHero (GameObject go)
				{
						// The clicked object's name must be the integer copy id used as the key
						// into StaticData.allCopys.
						int CopyID = int.Parse (go.name);
			
						CopyData info = StaticData.allCopys [CopyID];

						// Checks run in this order: times has reached maxTimes, then OpenStar is
						// false, then BeforeUI's mask is open. Each failure shows a message and
						// opens nothing.
						if (info.chapter.times >= info.chapter.maxTimes) {
								BoxManager.CreateMsgBox (LanguageTools.GetText (2014));
								return;
						}
			
						if (info.OpenStar) {
								if (!BeforeUI.IsOpenmask) {
										string option = string.Empty;
										// Only CAVERN and TRIAL copies get options; any other type
										// opens BattleBefore with an empty string.
										if (info.copyType == CopyType.CAVERN) {
												option = BattleBeforeCtrl.CreteOptions (BattleBeforeCtrl.BBCCopyType.cavern, info.chapter.chapterId, info.copyId, true);
										} else if (info.copyType == CopyType.TRIAL) {
												option = BattleBeforeCtrl.CreteOptions (BattleBeforeCtrl.BBCCopyType.trial, info.chapter.chapterId, info.copyId, true);
										}
										// Saving the chapter's propId with sub on makes the
										// reopened page start straight in the sub UI for that
										// chapter. The effects are then freed while BattleBefore
										// covers the page.
										SetUIOptions (info.chapter.propId, true);
										m_Manager.OpenPage ("BattleBefore", option);
										DestroyFlash ();
								} else {
										BoxManager.CreateMsgBox (LanguageTools.GetText (2075));
								}
						} else {
								BoxManager.CreateMsgBox (LanguageTools.GetText (2026));
						}
				}
		
				protected virtual void DestroyFlash ()
				{
				}

				public static string GetOption (int chapterID, bool needShow)
				{
						string opt_prop = "prop=" + chapterID;
			
						// GetOption(3, true) gives "prop=3&sub=1". The chapterID argument is
						// written to the prop key, which DoOpen reads as the chapter type.
						string opt_sub = "&sub=" + (needShow ? 1 : 0);

						return opt_prop + opt_sub;
				}
		
				public static string GetDefault ()
				{
						// Gives "prop=-1&sub=0"; with sub off, the control starts in its main
						// state.
						return GetOption (-1, false);
				}
		}
}
