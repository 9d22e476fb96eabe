/*
 * Shows the player's task list in one of two tabs, 0 for daily tasks and 1 for main-line tasks,
 * and lets the player claim finished ones. DoOpen and OnCoverPageRemove read the tab from
 * m_Options, which SaveOptString writes, then rebuild the grid through _RefrehsWindow or
 * RefreshWindow, which run the same steps. Items are built from one prefab, held in mListTempGo,
 * then handed to mGrid with state-1 tasks first. A click on a claimable item sends request 10048;
 * its callback stores experience, shows the result window, replaces the task data and rebuilds the
 * grid.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
//请求类
using NetWork.Layer;
using UI;
//model文件夹类
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Communication.Model;
using Com.Cyvenex.H1.Blo;
using InstPlayerTask = Com.Cyvenex.H1.DbModel.InstPlayerTask;

namespace UI
{
	/// <summary>
	/// 任务窗口
	/// </summary>
	public class MissionWindow : Page
	{
		public UILabel mTitle;
		public SimpleGrid mGrid;
		public GameObject mMissionListItemPrefab;
		public GameObject mFinishTaskResultWindow;
		public TweenAlpha mTAlpha;
		public TweenScale mTScale;
		
		/// <summary>
		/// Selected tab: 0 builds the daily list and 1 the main-line list; any other value clears
		/// the grid, builds nothing and hides the guide.
		/// </summary>
		private int mCurrentType;
		/// <summary>
		/// Every item built during the current rebuild, in creation order; the grid is filled from
		/// this list in two passes, so it is cleared whenever the grid is.
		/// </summary>
		private List<GameObject> mListTempGo = new List<GameObject>();
		/// <summary>
		/// Task id of the claim in flight, -1 when none; the finish callback reads it to find the
		/// claimed task and resets it afterwards.
		/// </summary>
		private int finishTaskId = -1;

		// Use this for initialization
		void Start ()
		{
		}
	
		// Update is called once per frame
		void Update ()
		{
		}

		public override void OnCoverPageRemove () {
			// The tab type is read back from m_Options, which SaveOptString filled before a covering
			// page opened, so 0 means daily tasks and 1 means main-line tasks.
			mCurrentType = Convert.ToInt32(m_Options["type"]);
			Init();
		}

		/// <summary>
		/// DoOpen takes the type from the same m_Options key as OnCoverPageRemove, so a missing
		/// "type" entry fails here too.
		/// </summary>
		protected override void DoOpen () {
			mCurrentType = Convert.ToInt32(m_Options["type"]);
			// The coroutine does all its work before its single yield, so the grid is rebuilt
			// within this StartCoroutine call.
			StartCoroutine(_RefrehsWindow());
		}

		protected override void DoClose () {
			
			// Tear-down mirrors the start of a rebuild: every grid child is destroyed, the item
			// list dropped and the title blanked, so a reopen starts from an empty grid.
			GuideManager.Instance.RefreshGuildCoverPanel();
			
			if (mGrid.childList.Count > 0) {
				foreach (GameObject child in mGrid.childList) {
					GameObject.Destroy(child);
				}
				mGrid.childList.Clear();
			}
			
			mListTempGo.Clear();
			mTitle.text = string.Empty;

			// The guide level is reported to the server only once the user guide is marked as
			// shown.
			if (StaticData.userData.UserGuide.IsShowed) {
				GuideManager.Instance.UpdateLevelIdToServer();
			}

			GuideManager.Instance.HideGuide();
		}

		protected override void SaveOptString () {
			// Stores the tab as text under "type", the key DoOpen and OnCoverPageRemove convert
			// back with Convert.ToInt32.
			m_Options["type"] = mCurrentType.ToString();
		}
		#region 内部方法
		/// <summary>
		/// 初始化任务窗口
		/// </summary>
		public void Init ()
		{
			RefreshWindow();
		}

		/// <summary>
		/// 每日任务ListItem
		/// </summary>
		/// <param name="uitask"></param>
		/// <returns></returns>
		private GameObject CreateMissionListItem (UITask uitask) {
			// Builds a normal item whose click goes to OnMissionListItemClick, parents it under
			// the grid at unit scale and records it in mListTempGo; it is not yet in the grid's
			// child list.
			GameObject missionListItem = GameObject.Instantiate(mMissionListItemPrefab) as GameObject;
			missionListItem.GetComponent<MissionListItem>().Init(uitask, OnMissionListItemClick);
			missionListItem.transform.parent = mGrid.transform;
			missionListItem.transform.localScale = Vector3.one;
			mListTempGo.Add(missionListItem);
			
			if (uitask.State == 1) {
				// Items of state-1 tasks get a leading underscore: task 7 in state 1 is named
				// "_7", task 8 in another state "8".
				missionListItem.name = "_" + uitask.TaskId;
			}
			else {
				missionListItem.name = uitask.TaskId.ToString();
			}
			
			return missionListItem;
		}

		/// <summary>
		/// 月卡特殊ListItem
		/// </summary>
		/// <param name="uitask"></param>
		/// <returns></returns>
		private GameObject CreateMissionListItemComplete (UITask uitask) {
			// Builds the item for a month card in state 3; its click only shows text 4280 and
			// never sends a finish request.
			GameObject missionListItem = GameObject.Instantiate(mMissionListItemPrefab) as GameObject;
			MissionListItem mli = missionListItem.GetComponent<MissionListItem>();

			mli.Init(uitask, OnMonthCardComplete);
			// The three checks overlap: with monthCardDays 5 or 0 only this one applies (days
			// text, no button); with -1 only the second (text 4107 plus button 4281); with 1 or 2
			// this and the third apply, the third rewriting the same text and adding the button.
			if (uitask.State == 3 && StaticData.userData.monthCardDays != -1) {
				mli.mTipText.text = string.Format(LanguageTools.GetText(4106), StaticData.userData.monthCardDays);
				mli.mTipText.gameObject.SetActive(true);
				mli.mTitleIcon.gameObject.SetActive(false);
			}

			if (uitask.State == 3 && StaticData.userData.monthCardDays == -1) {
				mli.mTipText.text = LanguageTools.GetText(4107);
				mli.mTipText.gameObject.SetActive(true);
				mli.mTitleIcon.gameObject.SetActive(false);
				mli.mBtn.gameObject.SetActive(true);
				mli.mBtn.GetComponentInChildren<UILabel>().text = LanguageTools.GetText(4281);
			}

			if (uitask.State == 3 && StaticData.userData.monthCardDays < 3 && StaticData.userData.monthCardDays > 0) {
				mli.mTipText.text = string.Format(LanguageTools.GetText(4106), StaticData.userData.monthCardDays);
				mli.mTipText.gameObject.SetActive(true);
				mli.mTitleIcon.gameObject.SetActive(false);
				mli.mBtn.gameObject.SetActive(true);
				mli.mBtn.GetComponentInChildren<UILabel>().text = LanguageTools.GetText(4281);
			}

			missionListItem.transform.parent = mGrid.transform;
			missionListItem.transform.localScale = Vector3.one;
			
			mListTempGo.Add(missionListItem);
			
			return missionListItem;
			
		}
		
		/// <summary>
		/// Coroutine form of RefreshWindow used by DoOpen; both run the same steps, so a change to
		/// the list rules has to be made in both.
		/// </summary>
		public IEnumerator _RefrehsWindow () {

			GuideManager.Instance.RefreshGuildCoverPanel();
			
			// Old items are destroyed and the list cleared before any new item is made, so the
			// ordering passes below only see this rebuild's items.
			if (mGrid.childList.Count > 0) {
				foreach (GameObject child in mGrid.childList) {
					GameObject.Destroy(child);
				}
				mGrid.childList.Clear();
			}
			
			mListTempGo.Clear();
			
			if (mCurrentType == 0) {
				mTitle.text = LanguageTools.GetText(4027);
				OrderDictionary<int, UITask> playerDailyTasks = UITask.GetPlayerDailyTasks();
				foreach (UITask uitask in playerDailyTasks) {
                    // Tasks above the player's level are skipped before any task-specific rule.
                    if (StaticData.userData.Level < uitask.TaskLevel) {
						continue;
					}

					// Sweep-tower shows only while the server hour is 5 to 13 and the task is not
					// done; at hour 4 or 14 it is left out.
					if (uitask.TaskId == (int)TaskRefreshFunction.SWEEP_TOWER) {
						if (ServerTimerTool.ServerTime.Hour >= 5) {
							if (ServerTimerTool.ServerTime.Hour < 14 && uitask.State != (int)TaskType.TASK_TYPE_DONE) {
								CreateMissionListItem(uitask);
							}
						}
					}
					else if (uitask.TaskId == (int)TaskRefreshFunction.SWEEP_POINT) {
						// Sweep-point uses the following window, server hours 14 to 19.
						if (ServerTimerTool.ServerTime.Hour >= 14) {
							if (ServerTimerTool.ServerTime.Hour < 20 && uitask.State != (int)TaskType.TASK_TYPE_DONE) {
								CreateMissionListItem(uitask);
							}
						}
					}
					else if (uitask.TaskId == (int)TaskRefreshFunction.MONTH_CARD_1) {

						// A state-0 month card becomes state 1 whenever monthCardDays is not -1;
						// this writes to the shared UITask, so the change outlasts the rebuild.
						if (uitask.State == 0) {
							if (StaticData.userData.monthCardDays != -1) {
								uitask.State = 1;
							}
						}
						// States 0 and 1 get a normal clickable item, state 3 the special one, any
						// other state nothing.
						if (uitask.State == 1 || uitask.State == 0) {
							CreateMissionListItem(uitask);
						}
						else if (uitask.State == 3) {
							CreateMissionListItemComplete(uitask);
						}
					}
					else if (uitask.TaskId == (int)TaskRefreshFunction.TASK_WIPE_OUT) {
						// The wipe-out task shows only when the VIP level grants a positive count;
						// its done state is not checked.
						if (DictVIPDataBlo.GetWipeOutJuanByVIPLevel(StaticData.userData.VipLevel) > 0) {
							CreateMissionListItem(uitask);
						}
						else {
							continue;
						}
					}
					else if (uitask.TaskId == (int)TaskRefreshFunction.MONTH_CARD_3) {
						continue;
					}
					else {
						// Every other daily task shows unless it is done.
						if (uitask.State == (int)TaskType.TASK_TYPE_DONE) {
							continue;
						}
						CreateMissionListItem(uitask);
					}
				}

				// First pass adds state-1 items in creation order, the second adds the rest,
				// skipping ones already added; created A(1), B(2), C(1) end up as A, C, B.
				foreach (GameObject c in mListTempGo) {
					if (UITask.GetPlayerTaskByTaskId(c.GetComponent<MissionListItem>().taskId).State == 1) {
						mGrid.AddChild(c);
					}
				}

				foreach (GameObject c in mListTempGo) {
					if (!mGrid.childList.Contains(c)) {
						mGrid.AddChild(c);
					}
				}
			}
			else if (mCurrentType == 1) {
				mTitle.text = LanguageTools.GetText(4026);
				// Main-line items are built inline rather than through CreateMissionListItem, so
				// they keep the prefab's name and also reset local position.
				foreach (UITask task in UITask.GetPlayerNormalTasks()) { 
					if (task.State == (int)TaskType.TASK_TYPE_DONE) {
						continue;
					}

                    if (StaticData.userData.Level < task.TaskLevel) {
						continue;
					}
					
					GameObject gTask = GameObject.Instantiate(mMissionListItemPrefab) as GameObject;
					gTask.GetComponent<MissionListItem>().Init(task, OnMissionListItemClick);
					gTask.transform.parent = mGrid.transform;
					gTask.transform.localScale = Vector3.one;
					gTask.transform.localPosition = Vector3.zero;
					mListTempGo.Add(gTask);
				}

				foreach (GameObject c in mListTempGo) {
					if (UITask.GetPlayerTaskByTaskId(c.GetComponent<MissionListItem>().taskId).State == 1) {
						mGrid.AddChild(c);
					}
				}

				foreach (GameObject c in mListTempGo) {
					if (!mGrid.childList.Contains(c)) {
						mGrid.AddChild(c);
					}
				}
			}
			// Guide step 3 runs only on the main-line tab until its flag is set; it points at the
			// first state-1 entry of mGrid.childList, and hides when there is none.
			if (!StaticData.userData.UserGuide.ShowedFlags[3] && mCurrentType == 1) {
				GameObject gFirstTask = null;
				foreach (GameObject c in mGrid.childList) {
					if (UITask.GetPlayerTaskByTaskId(c.GetComponent<MissionListItem>().taskId).State == 1) {
						gFirstTask = c;
						break;
					}
				}
				if (gFirstTask != null) {
					GuideManager.Instance.ShowGuide(gFirstTask.transform, LanguageTools.GetText(1222), 
                        new Vector3(-450, -320, 0), false, true);
				}
				else {
					GuideManager.Instance.HideGuide();
				}
			}
			else {
				GuideManager.Instance.HideGuide();
			}
			yield return null;
		}

		/// <summary>
		/// Same rebuild as _RefrehsWindow run directly; Init, OnCoverPageRemove and the finish
		/// callback use this form.
		/// </summary>
		public void RefreshWindow () {

			GuideManager.Instance.RefreshGuildCoverPanel();
			
			if (mGrid.childList.Count > 0) {
				foreach (GameObject child in mGrid.childList) {
					GameObject.Destroy(child);
				}
				mGrid.childList.Clear();
			}
			
			mListTempGo.Clear();
			
			if (mCurrentType == 0) {
				mTitle.text = LanguageTools.GetText(4027);
				OrderDictionary<int, UITask> playerDailyTasks = UITask.GetPlayerDailyTasks();
				foreach (UITask uitask in playerDailyTasks) {
                    if (StaticData.userData.Level < uitask.TaskLevel) {
						continue;
					}
					
					if (uitask.TaskId == (int)TaskRefreshFunction.SWEEP_TOWER) {
						if (ServerTimerTool.ServerTime.Hour >= 5) {
							if (ServerTimerTool.ServerTime.Hour < 14 && uitask.State != (int)TaskType.TASK_TYPE_DONE) {
								CreateMissionListItem(uitask);
							}
						}
					}
					else if (uitask.TaskId == (int)TaskRefreshFunction.SWEEP_POINT) {
						if (ServerTimerTool.ServerTime.Hour >= 14) {
							if (ServerTimerTool.ServerTime.Hour < 20 && uitask.State != (int)TaskType.TASK_TYPE_DONE) {
								CreateMissionListItem(uitask);
							}
						}
					}
					else if (uitask.TaskId == (int)TaskRefreshFunction.MONTH_CARD_1) {
						
						if (uitask.State == 0) {
							if (StaticData.userData.monthCardDays != -1) {
								uitask.State = 1;
							}
						}
						if (uitask.State == 1 || uitask.State == 0) {
							CreateMissionListItem(uitask);
						}
						else if (uitask.State == 3) {
							CreateMissionListItemComplete(uitask);
						}
					}
					else if (uitask.TaskId == (int)TaskRefreshFunction.TASK_WIPE_OUT) {
						if (DictVIPDataBlo.GetWipeOutJuanByVIPLevel(StaticData.userData.VipLevel) > 0) {
							CreateMissionListItem(uitask);
						}
						else {
							continue;
						}
					}
					else if (uitask.TaskId == (int)TaskRefreshFunction.MONTH_CARD_3) {
						continue;
					}
					else {
						if (uitask.State == (int)TaskType.TASK_TYPE_DONE) {
							continue;
						}
						CreateMissionListItem(uitask);
					}
				}
				
				// Claimable-first ordering as in the coroutine form.
				foreach (GameObject c in mListTempGo) {
					if (UITask.GetPlayerTaskByTaskId(c.GetComponent<MissionListItem>().taskId).State == 1) {
						mGrid.AddChild(c);
					}
				}
				
				foreach (GameObject c in mListTempGo) {
					if (!mGrid.childList.Contains(c)) {
						mGrid.AddChild(c);
					}
				}
			}
			else if (mCurrentType == 1) {
				mTitle.text = LanguageTools.GetText(4026);
				foreach (UITask task in UITask.GetPlayerNormalTasks()) { 
					if (task.State == (int)TaskType.TASK_TYPE_DONE) {
						continue;
					}
					
                    if (StaticData.userData.Level < task.TaskLevel) {
						continue;
					}
					
					GameObject gTask = GameObject.Instantiate(mMissionListItemPrefab) as GameObject;
					gTask.GetComponent<MissionListItem>().Init(task, OnMissionListItemClick);
					gTask.transform.parent = mGrid.transform;
					gTask.transform.localScale = Vector3.one;
					gTask.transform.localPosition = Vector3.zero;
					mListTempGo.Add(gTask);
				}
				
				foreach (GameObject c in mListTempGo) {
					if (UITask.GetPlayerTaskByTaskId(c.GetComponent<MissionListItem>().taskId).State == 1) {
						mGrid.AddChild(c);
					}
				}
				
				foreach (GameObject c in mListTempGo) {
					if (!mGrid.childList.Contains(c)) {
						mGrid.AddChild(c);
					}
				}
			}
			if (!StaticData.userData.UserGuide.ShowedFlags[3] && mCurrentType == 1) {
				GameObject gFirstTask = null;
				foreach (GameObject c in mGrid.childList) {
					if (UITask.GetPlayerTaskByTaskId(c.GetComponent<MissionListItem>().taskId).State == 1) {
						gFirstTask = c;
						break;
					}
				}
				if (gFirstTask != null) {
					GuideManager.Instance.ShowGuide(gFirstTask.transform, LanguageTools.GetText(1222), 
                        new Vector3(-450, -320, 0), false, true);
				}
				else {
					GuideManager.Instance.HideGuide();
				}
			}
			else {
				GuideManager.Instance.HideGuide();
			}
		
		}
		#endregion
		
		#region 与server通信方法
		#region FinishTask
		private void OnFinishTask (int aiTaskId) {
			// Finish request 10048 carries only the task id; OnFinishTaskCallBack handles the
			// reply.
			CSFinishTask cs = new CSFinishTask();
			cs.TaskId = aiTaskId;

			NetManager.instance.SendHttp(10048, cs, OnFinishTaskCallBack, true);
		}

		private void OnFinishTaskCallBack (Packet inpak, bool success) {
			// On failure nothing changes: the window and finishTaskId stay as they were.
			if (success) {
				SCFinishTask scf = (SCFinishTask)inpak.Pro;
				List<InstPlayerTask> listInstPlayerTask = ProtoToModel.toInstPlayerTasks(scf.playerTask);

				// The first successful claim marks guide step 3 as shown, so later rebuilds stop
				// pointing at tasks.
				if (!StaticData.userData.UserGuide.ShowedFlags[3]) {
					StaticData.userData.UserGuide.SetIsShowed(3);
					GuideManager.Instance.RefreshGuildCoverPanel();
					GuideManager.Instance.HideGuide();
				}

				// playerExpStr holds two integers joined by '|': "120|500" gives mExp 120 and
				// mTotalExp 500; any other piece count sets both to -1, and a non-numeric piece
				// makes Convert.ToInt32 throw.
				string[] splitexp = scf.playerExpStr.Split('|');
				if (splitexp.Length == 2) {
					StaticData.mExp = Convert.ToInt32(splitexp[0]);
					StaticData.mTotalExp = Convert.ToInt32(splitexp[1]);
				}
				else {
					StaticData.mExp = -1;
					StaticData.mTotalExp = -1;
				}
				Debug.Log("CHECK NUM: " + scf.playerExpStr);

				// The claimed task is captured and the result window initialised before
				// SetTaskData replaces the task data, so the window sees the task as it was when
				// claimed.
				UITask.mFinishRewardTask = UITask.GetPlayerTaskByTaskId(finishTaskId);
				
				mFinishTaskResultWindow.GetComponent<FinishTaskResultWindow>().Init();
				mFinishTaskResultWindow.SetActive(true);
				UITask.SetTaskData(listInstPlayerTask);
				// A claimed month card must stay listed in state 3: if the new data no longer
				// holds it, a UITask is rebuilt from the task dictionary and added to
				// dicDailyTasks, otherwise the existing entry is set to 3.
				if (finishTaskId == (int)TaskRefreshFunction.MONTH_CARD_1 && UITask.GetPlayerTaskByTaskId(finishTaskId) == null) {
					UITask ut = new UITask();
					ut.TaskId = (int)TaskRefreshFunction.MONTH_CARD_1;
					ut.Title = DictTaskDataBlo.GetTaskTitleById(ut.TaskId);
					ut.Desc = DictTaskDataBlo.GetTaskDescById(ut.TaskId);
					ut.State = 3;
					ut.TaskLevel = DictTaskDataBlo.GetTaskLevelLimit(ut.TaskId);

					//奖励相关
					ut.RewardList = DictTaskDataBlo.GetTaskRewardsById(ut.TaskId);
					ut.TargetList = DictTaskDataBlo.GetTaskTargetsById(ut.TaskId);
					ut.isSpecial = true;
					StaticData.dicDailyTasks.Add((int)TaskRefreshFunction.MONTH_CARD_1, ut);
				}
				else if (finishTaskId == (int)TaskRefreshFunction.MONTH_CARD_1) {
					UITask.GetPlayerTaskByTaskId(finishTaskId).State = 3;
				}
				// Reset before the rebuild; the grid is then redrawn from the new data and the
				// title and menu are told the data changed.
				finishTaskId = -1;
				RefreshWindow();

				DataMessageTool.AddMessage(DataMessage.TAG_CHANGE, (int)DataMessage.DATA_UI_TITLE);
				DataMessageTool.AddMessage(DataMessage.TAG_CHANGE, (int)DataMessage.DATA_UI_MENU);
			}
		}
		#endregion
		#endregion
		
		#region button事件
		private void OnMissionListItemClick (GameObject gobj) {

			// Clicks from objects without a MissionListItem are ignored.
			if (gobj.GetComponent<MissionListItem>() == null) {
				return;
			}

			int tid = gobj.GetComponent<MissionListItem>().taskId;

			// A task still in progress only shows text 4028; any other state is sent to the server
			// as a finish request.
			if (UITask.GetPlayerTaskByTaskId(tid).State == (int)TaskType.TASK_TYPE_DOING) {
				BoxManager.CreatePopupTextBox(LanguageTools.GetText(4028));
			}
			else {
				// The callback reads finishTaskId, so it has to hold tid by the time the reply is
				// handled.
				OnFinishTask(tid);
				finishTaskId = tid;
			}
		}

		private void OnMonthCardComplete(GameObject go) {
			BoxManager.CreatePopupTextBox(LanguageTools.GetText(4280));
		}
		#endregion
		
		#region button响应
		public void OnCloseBtnClick ()
		{
			Close ();
		}	
		#endregion

	}
}
