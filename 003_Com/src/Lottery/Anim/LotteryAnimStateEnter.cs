/*
 * Opening state of the lottery animation. It resets the result screen, then starts two coroutines
 * on the controller: one loads the box animation for the box type, the other clears the previous
 * result items. Buttons and the bottom panel are hidden first. The state moves to
 * UI_LOTTERY_ANIM_PLAY only after both coroutines have set their flags.
 */
namespace Lottery.Anim
{
	using UnityEngine;
	using System.Collections;
    public class LotteryAnimStateEnter : FSMState
    {

		LotteryAnimFSM fsm;

		//动画资源是否加载完成
		bool animLoadComplete;
		//上次奖励显示是否播放完成
		bool lastItemAnimComplete;
		public LotteryAnimStateEnter(StateID id, FSMControl machine)
			: base(id, machine)
		{

		}

		public override void Enter()
		{
			// Fetched on entry rather than in the constructor; the coroutines below read this
			// field.
			fsm = (LotteryAnimFSM)m_control;

			animLoadComplete = false;
			lastItemAnimComplete = false;
			CheckVIPBG();
			fsm.DisableBtn();
			fsm.HideBottom();
			InitEnterUI();
			if (fsm.animObject != null)
			{
				// Drops the previous draw's animation before LoadAnimBox creates a new one.
				Object.Destroy(fsm.animObject);
			}
			fsm.Control.StartCoroutine(LoadAnimBox());
			fsm.Control.StartCoroutine(CleanLastItems());
			base.Enter();
		}

		public override void Exit()
		{
            base.Exit();
		}

		public override StateID CheckTransitions()
		{
			if (animLoadComplete && lastItemAnimComplete)
			{
				return StateID.UI_LOTTERY_ANIM_PLAY;
			}
			return m_stateID;
		}

		/// <summary>
		/// 进入动画之前的界面设置
		/// </summary>
		void InitEnterUI()
		{
			// Only the values 1 and 2 switch the tips; any other value leaves them as they were.
			if (fsm.Data.maxGambleTimes == 1)
			{
				fsm.Control.tapTip.SetActive(true);
				fsm.Control.multiTip.SetActive(false);
			}
			else if(fsm.Data.maxGambleTimes ==2)
			{
				fsm.Control.tapTip.SetActive(false);
				fsm.Control.multiTip.SetActive(true);
			}
			// A single draw shows costN; any other count shows MoneyCostTenth.
			if (fsm.Times == 1)
			{
				fsm.Control.costLabel.text = fsm.Data.costN.ToString();
			}
			else
			{
				fsm.Control.costLabel.text = fsm.Data.MoneyCostTenth.ToString();
			}
			fsm.Control.titleLabel.text = LanguageTools.GetText(2406);
			fsm.Control.tipLabel.text = LanguageTools.GetText(2010);
		}

		private IEnumerator LoadAnimBox()
		{
			//必须先恢复
			fsm.Control.boxRoot.localScale = Vector3.one;
			fsm.Control.boxRoot.localPosition = Vector3.zero;
			if (fsm.Control.boxRoot.childCount > 0)
			{
				// Destroying in reverse order keeps the child indices valid while the loop runs.
				for (int index = fsm.Control.boxRoot.childCount - 1; index >= 0; --index)
				{
					Object.Destroy(fsm.Control.boxRoot.GetChild(index).gameObject);
				}
			}
			Object folder = null;
			// Types 42 and 43 have their own prefabs; every other type falls back to the
			// HunxiaAnim prefab.
			if (fsm.Data.boxTypeId == 42)
			{
				folder = Resources.Load("UI/Lottery/BoxAnim");
			}
			else if (fsm.Data.boxTypeId == 43)
			{
				folder = Resources.Load("UI/Lottery/BoxJinAnim");
			}
			else
			{
				folder = Resources.Load("UI/Lottery/HunxiaAnim");
			}
			fsm.animObject = Object.Instantiate(folder) as GameObject;
			fsm.animObject.transform.parent = fsm.Control.boxRoot;
			// The two dedicated prefabs sit 100 units up at normal scale, while the fallback is
			// centred at scale 1.5.
			if (fsm.Data.boxTypeId == 42 || fsm.Data.boxTypeId == 43)
			{
				fsm.animObject.transform.localScale = Vector3.one;
				fsm.animObject.transform.localPosition = new Vector3(0, 100, 0);
			}
			else
			{
				fsm.animObject.transform.localScale = new Vector3(1.5f, 1.5f, 1.5f);
				fsm.animObject.transform.localPosition = Vector3.zero;
			}
			// Waits one frame so that objects passed to Object.Destroy above are gone before PLAY
			// starts.
			yield return null;
            animLoadComplete = true;

			yield break;
		}

		/// <summary>
		/// 清理掉饿抽奖结果
		/// </summary>
		private IEnumerator CleanLastItems()
		{
			System.DateTime start = System.DateTime.Now;

			if (fsm.Control.itemRoot.childCount > 0)
			{
				for (int i = fsm.Control.itemRoot.childCount - 1; i >= 0; --i)
				{
					// Time-sliced: once a slice passes 33 ms, the coroutine yields a frame and
					// restarts the timer. A large item list is then cleared over several frames
					// instead of stalling one.
					if ((System.DateTime.Now - start).TotalMilliseconds > 33)
					{
						yield return 1;
						start = System.DateTime.Now;
					}
					Object.Destroy(fsm.Control.itemRoot.GetChild(i).gameObject);
				}
			}
			lastItemAnimComplete = true;

			yield break;
		}
		private void CheckVIPBG()
		{
			fsm.Control.vipBackground.SetActive(false);
		}
	}
}
