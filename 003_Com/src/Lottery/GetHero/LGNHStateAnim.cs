/*
 * Shows the popup's main animation background and effects, then waits for a click before moving to
 * UI_LOTTERY_GETHERO_EXIT. The click arrives through LGNHFSMControl.AnimToExit calling
 * ClickToExit.
 */
using UnityEngine;

namespace Lottery.GetHero 
{ 
	public class LGNHStateAnim : FSMState
	{
		private float elapsed;
		
		private LGNHFSMControl control;
		private UI.LotteryGetNewHero newHeroUI;
		
		private bool isExit;
		
		public LGNHStateAnim (StateID ID,FSMControl Exe):base(ID,Exe)
		{
			control = (LGNHFSMControl)this.m_control;
			newHeroUI = control.NewHeroUI;
		}
		
		//进入状态要执行的行为 
		public override void Enter ()
		{
			// Reset on each entry, so a click from an earlier pass does not end this one at once.
			isExit = false;
			
			control.ShowAnimBG();
			
			newHeroUI.flash_root.SetActive(true);
			
			newHeroUI.tipLabel.gameObject.SetActive(false);
			
			newHeroUI.animEffect.SetActive(true);
			newHeroUI.animLight.SetActive(true);
		}		

		//状态转换 
		public override StateID CheckTransitions()
		{
			if(isExit)
			{
				return StateID.UI_LOTTERY_GETHERO_EXIT;
			}
			
			return this.m_stateID;
		}
		
		public void ClickToExit()
		{
			isExit = true;
		}
	}
}
