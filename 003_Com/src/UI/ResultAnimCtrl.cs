/*
 * Holds the scene references the lottery result animation states use, and relays between the
 * animation state machine and the owning lottery state. InitAnimData must run first: it stores the
 * box data and draw count and builds a new LotteryAnimFSM that reads back through this object.
 * FSMUpdate then advances the FSM each time the caller invokes it. The button handlers forward to
 * the FSM, while CloseResultUI and LotteryAgain forward to the lottery state.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Com.Cyvenex.H1.Communication;

namespace UI 
{
	public class ResultAnimCtrl:MonoBehaviour
	{
		public Transform boxRoot;
		
		public UILabel titleLabel;
		public UILabel costLabel;
		public UILabel tipLabel;
		
		public Transform itemRoot;
		
		public GameObject vipBackground;
		public GameObject buttonPanel;

		public UIButton againButton;
		public UIButton closeButton;
		
		public GameObject tapTip;		//点击任意屏幕提示
		public GameObject multiTip;		//多次招唤提示

		public GameObject heroPrefab;
		public GameObject itemPrefab;
		
		public AudioClip openSound;
		
		private Lottery.Anim.LotteryAnimFSM animFSM;
		
		private Lottery.LotteryStateAnim lotteryState;

		private LotteryBoxData boxData;
		public LotteryBoxData BoxData
		{
			get{return boxData;}
			private set{boxData = value;}
		}
		
		private int drawCount;
		public int DrawCount
		{
			get{return drawCount;}
			private set{drawCount = value;}
		}

		public void InitAnimData(LotteryBoxData data,int count,List<GambleResult>results,Lottery.LotteryStateAnim state)
		{
			BoxData = data;
			DrawCount = count;
			
			animFSM = new Lottery.Anim.LotteryAnimFSM(data,count,results,this);
			
			lotteryState = state;
			GC.Collect();	//GC手动垃圾回收,用来解决反复进去抽奖界面出现少马的
		}
				
		public void FSMUpdate(float deltaTime)
		{
			// Before InitAnimData runs, this does nothing.
			if(animFSM != null)
			{
				animFSM.Update(deltaTime);				
			}
		}

		public void CloseResultUI()
		{
			lotteryState.AnimClose();
		}

		public void LotteryAgain()
		{
			lotteryState.AnimAgain();
		}

		public void BtnAgain()
		{
			animFSM.BtnAgian();
		}

		public void BtnClose()
		{
			animFSM.BtnClose();
		}
		
		
	}
}
