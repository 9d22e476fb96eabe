/*
 * Drives the result animation for a lottery draw. It holds the box data, the draw count, the
 * result list and the UI controller, and states walk the results one by one through a cursor.
 * InitState registers seven states with UI_LOTTERY_ANIM_ENTER as the default, and the owner must
 * call Update each frame. The button handlers reach the wait state only while it is current, and
 * the helpers show, hide, enable or disable the controller's bottom panel and its two buttons.
 */
namespace Lottery.Anim
{
	using UnityEngine;
	using System.Collections.Generic;
	using UI;
	using Com.Cyvenex.H1.Communication;
	using Com.Cyvenex.H1.DbModel;

	public class LotteryAnimFSM : FSMControl
	{
		public GameObject animObject;
		/// <summary>
		/// Index of the next result to hand out; it starts at 0 and only moves forward.
		/// </summary>
		private int resultIndex; 
		public GameObject animBox;

		private LotteryBoxData data;
		private List<GambleResult> finalResultList;
		private int times;
		public bool allUpdateComplete;
		public GameObject curItem;
		public bool isHeroItem;

		private ResultAnimCtrl control;

		public LotteryAnimFSM(LotteryBoxData i_data, int _times,List<GambleResult> _resultList, ResultAnimCtrl _ctrl)
		{
			data = i_data;
			finalResultList = _resultList;
			times = _times;
			control = _ctrl;
			resultIndex = 0;
			InitState();
		}

		public LotteryBoxData Data
		{
			get
			{
				return data;
			}
			private set
			{
				data = value;
			}
		}

		public List<GambleResult> FinalResultList
		{
			get
			{
				return finalResultList;
			}
			private set
			{
				finalResultList = value;
			}
		}

		public int Times
		{
			get
			{
				return times;
			}
			private set
			{
				times = value;
			}
		}

		public ResultAnimCtrl Control
		{
			get
			{
				return control;
			}
			private set
			{
				control = value;
			}
		}

		void InitState()
		{
            LotteryAnimStateEnter enter = new LotteryAnimStateEnter(StateID.UI_LOTTERY_ANIM_ENTER,this);
			m_machine.AddState(enter);
			m_machine.SetDefaultState(enter);
			m_machine.AddState(new LotteryAnimStatePlay(StateID.UI_LOTTERY_ANIM_PLAY, this));
			m_machine.AddState(new LotteryAnimStateItemCreate(StateID.UI_LOTTERY_ANIM_ITEM_CREATE, this));
			m_machine.AddState(new LotteryAnimStateItemMove(StateID.UI_LOTTERY_ANIM_ITEM_MOVE, this));
			m_machine.AddState(new LotteryAnimStateWait(StateID.UI_LOTTERY_ANIM_WAIT, this));
			m_machine.AddState(new LotteryAnimStateExit(StateID.UI_LOTTERY_ANIM_EXIT, this));
			m_machine.AddState(new LotteryAnimStateAgain(StateID.UI_LOTTERY_ANIM_AGAIN, this));
		}

		public void Update(float delatTime)
		{
			if (m_machine != null)
			{
				m_machine.UpdateMachine(delatTime);
			}
		}

		public int GetCurResultIndex()
		{
            return resultIndex;
		}

		public GambleResult GetNextGambleResult()
		{
			// Post-increment returns the current entry and then advances. With 10 results, the
			// tenth call returns index 9 and leaves the cursor at 10. Calling again past the end
			// throws ArgumentOutOfRangeException, so check ResultOver first.
			return finalResultList[resultIndex++];
		}

		public bool ResultOver()
		{
			// True once every result has been handed out, and at once for an empty list.
			return resultIndex >= finalResultList.Count;
		}

		public void ShowBottom()
		{
			control.buttonPanel.SetActive(true);
		}

		public void EnableBtn()
		{
			control.againButton.isEnabled = true;
			control.closeButton.isEnabled = true;

		}
		public void DisableBtn()
		{
			control.againButton.isEnabled = false;
			control.closeButton.isEnabled = false;
		}

		public void HideBottom()
		{
			control.buttonPanel.SetActive(false);
		}
		/// <summary>
		/// 再抽一次
		/// </summary>
		public void BtnAgian()
		{
			// Clicks in any other state are ignored, so the button cannot cut into a running
			// animation.
			if (m_machine.GetCurrentStateID() == StateID.UI_LOTTERY_ANIM_WAIT)
			{
				LotteryAnimStateWait wait = (LotteryAnimStateWait)m_machine.GetCurrentState();
				wait.GotoAgain();
			}
		}
		/// <summary>
		/// 离开
		/// </summary>
		public void BtnClose()
		{
			// Same guard as BtnAgian: only the wait state reacts.
			if (m_machine.GetCurrentStateID() == StateID.UI_LOTTERY_ANIM_WAIT)
			{
				LotteryAnimStateWait wait = (LotteryAnimStateWait)m_machine.GetCurrentState();
				wait.GotoExit();
			}
		}
	}
}
