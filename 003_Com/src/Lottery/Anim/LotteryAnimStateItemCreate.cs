/*
 * Spawns the display object for the next draw result under the result panel's item root. It then
 * holds the state machine until that object exists and, for ClassId 1 results, until the new-hero
 * popup reports it has finished. Enter calls CreateItem directly, so for a ClassId 2 result the
 * first CheckTransitions already moves on to UI_LOTTERY_ANIM_ITEM_MOVE. The spawned object is
 * handed over through animFSM.curItem and animFSM.isHeroItem, which the move state reads to
 * animate it and to pick which light to play.
 */
using UnityEngine;
using Com.Cyvenex.H1.Communication;

namespace Lottery.Anim
{
	public class LotteryAnimStateItemCreate : FSMState 
	{
		private LotteryAnimFSM animFSM;

		private bool isPaused;
		private bool isCreated;

		private GameObject newHeroObj;
		/// <summary>
		/// Matches the move state's default start position and scale, so for box types 42 and 43
		/// the flight begins exactly where the object appears.
		/// </summary>
		private Vector3 startPosition = new Vector3(0,250,0);
		private Vector3 startScale = new Vector3(0.3f,0.3f,0.3f);


		public LotteryAnimStateItemCreate (StateID ID,FSMControl Exe):base(ID,Exe)
		{}

		//进入状态要执行的行为 
		public override void Enter ()
		{
			animFSM = (LotteryAnimFSM)m_control;

			isPaused = false;
			isCreated = false;

			newHeroObj = null;

			CreateItem();

			base.Enter();	
		}

		//退出状态要执行的行为 
		public override void Exit ()
		{
			base.Exit();	
		}
		

		//状态转换 
		public override StateID CheckTransitions()
		{
			// isPaused blocks the transition while the new-hero popup is open, and NotPause clears
			// it.
			if(!isPaused && isCreated)
			{
				return StateID.UI_LOTTERY_ANIM_ITEM_MOVE;
			}			
			return this.m_stateID;
		}
		
		public void CreateItem()
		{
			GambleResult item = animFSM.GetNextGambleResult();

			//物品
			if(item.ClassId == 2)
			{
				GameObject itemObj = GameObject.Instantiate(animFSM.Control.itemPrefab) as GameObject;
				itemObj.transform.parent = animFSM.Control.itemRoot;
				itemObj.transform.localPosition = startPosition;
				itemObj.transform.localScale = startScale;
				
				itemObj.GetComponent<UI.LotteryItemGet>().InitItem(item.ObjId,item.valNum);
				
				animFSM.curItem = itemObj;
				
				animFSM.isHeroItem = false;
			}
			//英雄碎片
			else if(item.ClassId == 1)
			{
				bool isEat = true;
				// Without skill or hero data the result is shown as shards: the hero's shardId and
				// returnShardCount go into an item icon, and isEat tells the popup that this case
				// applies.
				if(item.heroSkills == null || item.hero == null)
				{
					isEat = true;
					GameObject fragmentObj = GameObject.Instantiate(animFSM.Control.itemPrefab) as GameObject;
					fragmentObj.transform.parent = animFSM.Control.itemRoot;
					fragmentObj.transform.localPosition = startPosition;
					fragmentObj.transform.localScale = startScale;
					
					UI.UIHero hero = UI.UIHero.GetHeroById(item.ObjId);
					fragmentObj.GetComponent<UI.LotteryItemGet>().InitItem(hero.shardId,hero.returnShardCount);
					
					animFSM.curItem = fragmentObj;
					
					animFSM.isHeroItem = false;
				}
				else
				{
					isEat = false;
					GameObject heroObj = GameObject.Instantiate(animFSM.Control.heroPrefab) as GameObject;
					heroObj.transform.parent = animFSM.Control.itemRoot;
					heroObj.transform.localPosition = startPosition;
					heroObj.transform.localScale = startScale;
					
					heroObj.GetComponent<UI.LotteryHeroGet>().InitHero(item.ObjId);
					
					animFSM.curItem = heroObj;
					
					animFSM.isHeroItem = true;
				}
				
				// Set before the popup is spawned, so the state cannot leave until the popup calls
				// NotPause through its OnFinished callback.
				isPaused = true;
				newHeroObj = GameObject.Instantiate(Resources.Load("UI/Lottery/GetNewHero")) as GameObject;
				newHeroObj.transform.parent = animFSM.Control.transform;
				newHeroObj.transform.localPosition = Vector3.zero;
				newHeroObj.transform.localScale = Vector3.one;
				newHeroObj.GetComponent<UI.LotteryGetNewHero>().InitUIHero(item.ObjId,isEat,new UI.OnFinished(NotPause));
			}
			
			isCreated = true;
		}
		
		/// <summary>
		/// Passed to the popup as its finish callback; it releases the pause and destroys the popup
		/// object.
		/// </summary>
		public void NotPause()
		{
			isPaused = false;
			GameObject.Destroy(newHeroObj);
		}
	}
}
