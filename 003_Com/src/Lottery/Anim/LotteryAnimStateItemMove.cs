/*
 * Flies the object the create state just spawned from its start point to a slot in the results
 * layout, easing position, scale and Z rotation together over moveTime seconds. Enter picks the
 * slot from the box type and the current result index and lowers the widgets' depth. Exit snaps to
 * the exact targets, restores depth and starts the background light. CheckTransitions returns to
 * UI_LOTTERY_ANIM_ITEM_CREATE until the FSM reports all results shown, and then goes to
 * UI_LOTTERY_ANIM_WAIT.
 */
using UnityEngine;

namespace Lottery.Anim
{
	public class LotteryAnimStateItemMove : FSMState 
	{
		private LotteryAnimFSM animFSM;
		
		private float progress;
		
		private Vector3 targetPosition;
		
		private float moveTime = 0.2f;

		private Vector3 startPosition = new Vector3(0,250,0);
		private Vector3 centerPosition = Vector3.zero;
		
		private Vector3 startScale = new Vector3(0.3f,0.3f,0.3f);
		private Vector3 startEuler = new Vector3(0,0,45);
		
		private AnimationCurve moveCurve = new AnimationCurve(new Keyframe(0, 0), new Keyframe(1, 1));
		
		private Vector3 targetScale = Vector3.one;
		private Vector3 targetEuler = Vector3.zero;
		
		private Vector3 singlePosition = Vector3.zero;
		
		
		/// <summary>
		/// Two rows of five slots, indexed by result number minus one; a result index above 10
		/// would fall outside the array.
		/// </summary>
		private Vector3[] gridPositions = new Vector3[]
		{
			new Vector3(-300,30,0),
			new Vector3(-150,30,0),
			new Vector3(0,30,0),
			new Vector3(150,30,0),
			new Vector3(300,30,0),
			new Vector3(-300,-110,0),
			new Vector3(-150,-110,0),
			new Vector3(0,-110,0),
			new Vector3(150,-110,0),
			new Vector3(300,-110,0),
		};
		
		/// <summary>
		/// Six slots around the centre, used for box type 44.
		/// </summary>
		private Vector3[] ringPositions = new Vector3[]
		{
			new Vector3(-130,100,0),
			new Vector3(-300,0,0),
			new Vector3(-130,-100,0),
			new Vector3(130,-100,0),
			new Vector3(300,0,0),
			new Vector3(130,100,0),
		};

		public LotteryAnimStateItemMove (StateID ID,FSMControl Exe):base(ID,Exe)
		{
			animFSM = (LotteryAnimFSM)m_control;
		}
		
		//进入状态要执行的行为 
		public override void Enter ()
		{
			progress = 0;
			
			InitAnimData();
			
			UpDepth(animFSM.curItem);

			base.Enter();	
		}
		
		//退出状态要执行的行为 
		public override void Exit ()
		{
			// The last Update ran with progress already past 1, so the final pose is written
			// exactly here before the depths are restored.
			animFSM.curItem.transform.localPosition = targetPosition;
			animFSM.curItem.transform.localScale = targetScale;
			animFSM.curItem.transform.localEulerAngles = targetEuler;
			
			DownDepth(animFSM.curItem);
			
			//亮背景
			if(animFSM.isHeroItem)
			{
				animFSM.curItem.GetComponent<UI.LotteryHeroGet>().PlayBGLight();
			}
			else
			{
				animFSM.curItem.GetComponent<UI.LotteryItemGet>().PlayBGLight();
			}
			base.Exit();	
		}
		
		//状态执行的行为 
		public override void Update(float deltaTime)
		{
			// Example: with moveTime 0.2 and 50 ms frames, progress gains 0.25 per frame and
			// reaches 1.0 after four frames; CheckTransitions needs progress above 1, so a fifth
			// frame runs.
			progress += deltaTime/moveTime;
			float t = moveCurve.Evaluate(progress);
			
			animFSM.curItem.transform.localPosition = startPosition*(1-t) + targetPosition*t;
			
			animFSM.curItem.transform.localScale = startScale*(1-t) + targetScale*t;
			
			animFSM.curItem.transform.localEulerAngles = startEuler*(1-t) + targetEuler*t;
		}
		
		
		//状态转换 
		public override StateID CheckTransitions()
		{
			if(progress > 1)
			{
				if(animFSM.ResultOver())
				{
					return StateID.UI_LOTTERY_ANIM_WAIT;
				}
				else
				{
					return StateID.UI_LOTTERY_ANIM_ITEM_CREATE;
				}
			}
			
			return this.m_stateID;
		}

		private void InitAnimData()
		{
			//运送士兵

			if(animFSM.Data.boxTypeId == 42 || animFSM.Data.boxTypeId == 43)
			{
				if(animFSM.Times == 1)
				{
					targetPosition = singlePosition;
				}
				else
				{
					// Subtracting one maps result index 1 to gridPositions[0], which is (-300,30).
					targetPosition = this.gridPositions[animFSM.GetCurResultIndex()-1];
				}
			}
			//天界召唤
			else if(animFSM.Data.boxTypeId == 44)
			{
				// This overwrites the field for the rest of this state object's life, so later
				// flights in the same run also start from the centre.
				startPosition = this.centerPosition;
				targetPosition = this.ringPositions[animFSM.GetCurResultIndex()-1];
			}
		}

		private void UpDepth(GameObject item)
		{
			UI.LotteryItemGet itemGet = item.GetComponent<UI.LotteryItemGet>();
			UI.LotteryHeroGet heroGet = item.GetComponent<UI.LotteryHeroGet>();

			if(itemGet != null)
			{
				// Each depth lowered by 20 here must be raised by the same 20 in DownDepth;
				// calling one without the other leaves the widgets' draw order shifted.
				itemGet.avatar.depth -= 20;
				itemGet.frame.depth -= 20;
				itemGet.countLabel.depth -= 20;
				itemGet.soulStoneIcon.depth -= 20;
				
				itemGet.HideName();
			}
			else if(heroGet != null)
			{
				heroGet.avatar.depth -= 20;
				heroGet.frame.depth -= 20;
				
				heroGet.HideName();
			}
		}

		private void DownDepth(GameObject item)
		{
			UI.LotteryItemGet itemGet = item.GetComponent<UI.LotteryItemGet>();
			UI.LotteryHeroGet heroGet = item.GetComponent<UI.LotteryHeroGet>();
			
			if(itemGet != null)
			{
				itemGet.avatar.depth += 20;
				itemGet.frame.depth += 20;
				itemGet.countLabel.depth += 20;
				itemGet.soulStoneIcon.depth += 20;
				
				itemGet.ShowName();
			}
			else if(heroGet != null)
			{
				heroGet.avatar.depth += 20;
				heroGet.frame.depth += 20;
				
				heroGet.ShowName();
			}
		}
	}
}
