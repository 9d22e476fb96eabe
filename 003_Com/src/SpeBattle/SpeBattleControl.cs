/*
 * Runs a small state machine for a special-chapter selection page. It has a main state, a sub-UI
 * state that shows the page's BeforeUI for one chapter, and an exit state that closes the page.
 * The owning SelectSpeBase calls Update every frame and forwards button actions through OpenSubUI,
 * CloseSubUI and CloseCurUI. These only store a chapter or set a flag; the current state reads
 * them in its own Update and CheckTransitions. chapterData is the shared value that the sub-UI
 * state passes to BeforeUI.InitUI when it is entered.
 */
using UnityEngine;
using UI;
using Com.Cyvenex.H1.DictEnum;

namespace SpeBattle
{
		/// <summary>
		/// 特殊副本控制对象
		/// </summary>
		public class SpeBattleControl : FSMControl
		{
				/// <summary>
				/// The states call these three delegates with no null check: open and close in
				/// Enter and Exit, and closePageFunc in the exit state. They must therefore be
				/// assigned before any state runs, and SelectSpeBase wires them right after
				/// construction.
				/// </summary>
				public SpeBtlUIFunc openBeforeUIFunc;
		
				public SpeBtlUIFunc closeBeforeUIFunc;
		
				public SpeBtlUIFunc closePageFunc;

				private int ChapterType;

				/// <summary>
				/// When true, the machine starts in the sub-UI state with chapterData already
				/// looked up from ChapterType. Otherwise it starts in the main state, and
				/// chapterData stays null until OpenSubUI sets it.
				/// </summary>
				private bool RightNow;

				private ChapterData m_ChapterData;

				private SelectSpeBase controller;
		
				/// <summary>
				/// Set by CloseCurUI and never cleared here. Both UI states turn it into a move to
				/// the exit state, so each page open builds a new control object.
				/// </summary>
				private bool writeAcotrEnd;
		
				public SpeBattleControl (SelectSpeBase iPage, int type, bool iRightNow)
				{
						Page = iPage;
						writeAcotrEnd = false;
						ChapterType = type;
						RightNow = iRightNow;
						InitState ();
				}

				public ChapterData chapterData {
						get { return m_ChapterData; }
						private set { m_ChapterData = value; }
				}

				public SelectSpeBase Page {
						get { return controller; }
						private set { controller = value; }
				}

				private void InitState ()
				{
						if (!RightNow) {
								SpeBattleStateMain MainState = new SpeBattleStateMain (StateID.UI_SPE_BATTLE_MAIN, this);
								m_machine.AddState (MainState);
								m_machine.SetDefaultState (MainState);
			
								SpeBattleStateSubUI SubUIState = new SpeBattleStateSubUI (StateID.UI_SPE_BATTLE_SUBUI, this);
								m_machine.AddState (SubUIState);
						} else {
								// Runs before the sub-UI state becomes the default, because
								// entering that state hands chapterData to BeforeUI.InitUI.
								SetChapterData ();
								SpeBattleStateSubUI SubUIState = new SpeBattleStateSubUI (StateID.UI_SPE_BATTLE_SUBUI, this);
								m_machine.AddState (SubUIState);
								m_machine.SetDefaultState (SubUIState);
				
								SpeBattleStateMain MainState = new SpeBattleStateMain (StateID.UI_SPE_BATTLE_MAIN, this);
								m_machine.AddState (MainState);
						}

						SpeBattleStateExit ExitState = new SpeBattleStateExit (StateID.UI_SPE_BATTLE_EXIT, this);
						m_machine.AddState (ExitState);
				}

				public void Update (float deltaTime)
				{
						if (m_machine != null) {
								m_machine.UpdateMachine (deltaTime);
						}
				}

				private void SetChapterData ()
				{
						// Each of the five listed enum values takes the first chapter in
						// StaticData.allBasicCopys whose propId equals ChapterType. Any other
						// value, or no match, leaves chapterData unchanged.
						switch ((DictPropEnum)ChapterType) {
						case DictPropEnum.Temple:
								foreach (ChapterData Chapter in StaticData.allBasicCopys) {
										if (Chapter.propId == ChapterType) {
												chapterData = Chapter;
												break;
										}
								}
								break;
						case DictPropEnum.Dwarf:
								foreach (ChapterData Chapter in StaticData.allBasicCopys) {
										if (Chapter.propId == ChapterType) {
												chapterData = Chapter;
												break;
										}
								}
								break;
						case DictPropEnum.Halberd:
								foreach (ChapterData Chapter in StaticData.allBasicCopys) {
										if (Chapter.propId == ChapterType) {
												chapterData = Chapter;
												break;
										}
								}
								break;
						case DictPropEnum.Curse:
								foreach (ChapterData Chapter in StaticData.allBasicCopys) {
										if (Chapter.propId == ChapterType) {
												chapterData = Chapter;
												break;
										}
								}
								break;
						case DictPropEnum.FemaleWarlord:
								foreach (ChapterData Chapter in StaticData.allBasicCopys) {
										if (Chapter.propId == ChapterType) {
												chapterData = Chapter;
												break;
										}
								}
								break;
						default:
								break;
						}
				}

				public void OpenSubUI (ChapterData Info)
				{
						chapterData = Info;
						// The chapter is stored even when no switch happens. Only the main state
						// is asked to move, and the sub-UI state reads chapterData when it is
						// entered.
						if (m_machine.GetCurrentStateID () == StateID.UI_SPE_BATTLE_MAIN) {
								((SpeBattleStateMain)m_machine.GetCurrentState ()).OpenSubUI ();
						}
				}

				public void CloseSubUI ()
				{
						if (m_machine.GetCurrentStateID () == StateID.UI_SPE_BATTLE_SUBUI) {
								((SpeBattleStateSubUI)m_machine.GetCurrentState ()).CloseSubUI ();
						}
				}

				public bool WriteActorEnd {
						get { return writeAcotrEnd; }
						private set { writeAcotrEnd = value; }
				}

				public void CloseCurUI ()
				{
						// Only the two UI states react to the flag; in the exit state this call
						// changes nothing.
						if (m_machine.GetCurrentStateID () == StateID.UI_SPE_BATTLE_MAIN ||
								m_machine.GetCurrentStateID () == StateID.UI_SPE_BATTLE_SUBUI) {
								WriteActorEnd = true;
						}
				}
		}
}
