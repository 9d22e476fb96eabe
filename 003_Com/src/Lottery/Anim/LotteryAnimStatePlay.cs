/*
 * Plays the box-opening animation and sound, then after a fixed delay shrinks and raises the box
 * root into its result-screen position. The constructor chooses the layout values by box type: 42
 * and 43 use the normal set, and any other type uses the vip set. Update eases the box only while
 * elapsed lies between startTime and endTime. Exit snaps to the end values and shows the vip
 * background for type 44, and the state moves to UI_LOTTERY_ANIM_ITEM_CREATE once elapsed passes
 * endTime.
 */
using UnityEngine;

namespace Lottery.Anim
{
	public class LotteryAnimStatePlay : FSMState 
	{
		private LotteryAnimFSM animFSM;
		
		private float elapsed;
		
		//////////////////////////
		private float normalStartTime = 1.5f;
		private float normalDuration = 0.5f;
		/// <summary>
		/// endTime equals startTime plus duration in both sets, so the eased parameter runs from 0
		/// to 1 across the window.
		/// </summary>
		private float normalEndTime = 2f;
		
		private Vector3 normalStartPosition = Vector3.zero;
		private Vector3 normalEndPosition = new Vector3(0,200,0);
		
		private Vector3 normalStartScale = Vector3.one;
		private Vector3 normalEndScale = new Vector3(0.6f,0.6f,0.6f);		
		//////////////////////////

		//////////////////////////
		
		private float vipStartTime = 1.5f;
		private float vipDuration = 0.5f;
		private float vipEndTime = 2f;
		
		private Vector3 vipStartPosition = Vector3.zero;
		private Vector3 vipEndPosition = new Vector3(0,95,0);
		
		private Vector3 vipStartScale = Vector3.one;
		private Vector3 vipEndScale = new Vector3(0.5f,0.5f,0.5f);	
		//////////////////////////
		
		private float startTime;
		private float duration;
		private float endTime;
		
		private Vector3 fromPosition;
		private Vector3 toPosition;
		
		private Vector3 fromScale;
		private Vector3 toScale;
		
		private AnimationCurve curve = new AnimationCurve(new Keyframe(0, 0), new Keyframe(1, 1));

		public LotteryAnimStatePlay (StateID ID,FSMControl Exe):base(ID,Exe)
		{
			animFSM = (LotteryAnimFSM)m_control;
			
			// The layout is picked once at construction, so Data must already be set when the
			// FSM builds its states.
			if(animFSM.Data.boxTypeId == 42 || animFSM.Data.boxTypeId == 43)
			{
				startTime = normalStartTime;
				duration = normalDuration;
				endTime = normalEndTime;
				
				fromPosition = normalStartPosition;
				toPosition = normalEndPosition;
				
				fromScale = normalStartScale;
				toScale = normalEndScale;
			}
			else
			{
				startTime = vipStartTime;
				duration = vipDuration;
				endTime = vipEndTime;
				
				fromPosition = vipStartPosition;
				toPosition = vipEndPosition;
				
				fromScale = vipStartScale;
				toScale = vipEndScale;
			}
		}
		
		//进入状态要执行的行为 
		public override void Enter ()
		{
			elapsed = 0;
			
			animFSM.animObject.GetComponent<Animation>().Play();
			
			// The opening sound is skipped when audio is disabled; the animation plays either way.
			if(Battle.AudioManager.instance.audioEnable)
			{
				AudioSource.PlayClipAtPoint(animFSM.Control.openSound,Vector3.zero);
			}
			
			base.Enter();	
		}
		
		//状态执行的行为 
		public override void Update(float deltaTime)
		{
			elapsed += deltaTime;
			
			if(elapsed >= startTime && elapsed <= endTime)
			{
				// Example for the normal layout: at elapsed 1.75 the input is (1.75-1.5)/0.5 =
				// 0.5, t is 0.5, the scale becomes 0.8 and the position becomes (0,100,0).
				float t = curve.Evaluate((elapsed-startTime)/duration);
				
				animFSM.Control.boxRoot.localScale = fromScale*(1-t) + toScale*t;
				animFSM.Control.boxRoot.localPosition = fromPosition*(1-t) + toPosition*t;
			}
		}
		
		public override void Exit ()
		{
			// A frame can jump from just under endTime to past it without any Update inside the
			// window, so the end values are forced here.
			animFSM.Control.boxRoot.localScale = toScale;
			animFSM.Control.boxRoot.localPosition = toPosition;
			

			CheckVIPBG();
			base.Exit();	
		}
		
		
		public override StateID CheckTransitions()
		{
			if(elapsed > endTime)
			{
				return StateID.UI_LOTTERY_ANIM_ITEM_CREATE;
			}
			
			return this.m_stateID;
		}

		//检查高级招唤背景
		private void CheckVIPBG()
		{
			if(animFSM.Data.boxTypeId == 44)
			{
				animFSM.Control.vipBackground.SetActive(true);
			}
		}
	}
}
