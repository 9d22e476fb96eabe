/*
 * Drives the new-hero popup through a state machine whose states read the popup UI, hero id, shard
 * flag and hero data from this control. The constructor stores those values, then registers five
 * states with the enter state as the default, and Update advances the machine by the given step.
 * Each of the three Show...BG methods leaves exactly one of the popup's backgrounds active.
 * AnimToExit forwards a click only while the anim state is current.
 */
using UnityEngine;

namespace Lottery.GetHero
{
	public class LGNHFSMControl:FSMControl
	{
		private UI.LotteryGetNewHero newHeroUI;
		public UI.LotteryGetNewHero NewHeroUI
		{
			get{return newHeroUI;}
			private set{newHeroUI = value;}
		}

		private int heroId;
		public int HeroId
		{
			get{return heroId;}
			private set{heroId = value;}
		}
		
		private bool isEat;
		public bool IsEat
		{
			get{return isEat;}
			private set{isEat = value;}
		}

		private UI.UIHero hero;
		public UI.UIHero Hero
		{
			get{return hero;}
			private set{hero = value;}
		}
		
		public LGNHFSMControl(int heroID,bool isEat,UI.LotteryGetNewHero ui):base()
		{
			NewHeroUI = ui;
			
			HeroId = heroID;
			IsEat = isEat;
			
			Hero = UI.UIHero.GetHeroById(HeroId);
			
			// Must run after NewHeroUI is assigned, because LGNHStateAnim reads it in its own
			// constructor.
			InitState();
		}
		
		private void InitState()
		{
			LGNHStateEnter Enter = new LGNHStateEnter(StateID.UI_LOTTERY_GETHERO_ENTER,this);
			this.m_machine.AddState(Enter);
			this.m_machine.SetDefaultState(Enter);
			
			this.m_machine.AddState(new LGNHStateHad(StateID.UI_LOTTERY_GETHERO_HAD,this));
			this.m_machine.AddState(new LGNHStateNot(StateID.UI_LOTTERY_GETHERO_NOT,this));
			this.m_machine.AddState(new LGNHStateAnim(StateID.UI_LOTTERY_GETHERO_ANIM,this));
			this.m_machine.AddState(new LGNHStateExit(StateID.UI_LOTTERY_GETHERO_EXIT,this));
		}
		
		public void Update(float Step)
		{
			if(m_machine != null)
			{
				m_machine.UpdateMachine(Step);
			}
		}

		//显示突破背景
		public void ShowHadBG()
		{
			NewHeroUI.tex_not.SetActive(false);
			NewHeroUI.tex_had.SetActive(true);
			NewHeroUI.animBackground.SetActive(false);
		}
		
		//显示未突破背景
		public void ShowNotBG()
		{
			NewHeroUI.tex_not.SetActive(true);
			NewHeroUI.tex_had.SetActive(false);
			NewHeroUI.animBackground.SetActive(false);
		}
		
		//显示主动画背景
		public void ShowAnimBG()
		{
			NewHeroUI.tex_not.SetActive(false);
			NewHeroUI.tex_had.SetActive(false);
			NewHeroUI.animBackground.SetActive(true);
		}
		
		public void AnimToExit()
		{
			// Clicks in any other state are ignored, and this check also guards the cast below.
			if(m_machine.GetCurrentStateID() == StateID.UI_LOTTERY_GETHERO_ANIM)
			{
				((LGNHStateAnim)m_machine.GetCurrentState()).ClickToExit();
			}
		}
	}
}
