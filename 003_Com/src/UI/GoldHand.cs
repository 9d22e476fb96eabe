/*
 * Runs the gold finger page, where the player spends ruby to get gold a limited number of times.
 * GoldHand is the view: DoOpen sets the labels, creates a GoldHandControl and shows or hides the
 * top bar and slider according to the open options. Its Update forwards frame time to the control.
 * The control drives four states: Enter passes straight to Wait, Wait sends the request on a
 * click, Done applies and animates the result and then returns to Wait, and Exit closes the page.
 * The close button only sets isClose, which Wait and Done check each frame.
 */
using UnityEngine;

namespace UI {
	public class GoldHand: Page {
	    public UILabel titleLable ;
		public UILabel countDescLabel;    // 次数的描述 比如：你的已用手指次数为9次
		public UILabel effectDescLabel;   // 手指功效的描述 比如：使用大金手指可获得无数金币
		public UILabel btnDescLabel;      // 按钮要做的事 比如：金手指
		public UILabel glodDescLabel;

		public UILabel costLabel;
		public UILabel goldLabel;

		public GameObject spendContent;
		public GameObject getGoldContent;
		public UILabel needLabel;
		public UILabel getLabel;

		public UIButton btn;

		public GameObject result;
		public UISprite baseDesc;
		public UILabel gold;
		public UISprite multiple;
		public UILabel times;

	    public int topbarState;//顶部显示状态，如果为0则不显示
	    public int silderState;//侧边导航显示状态，如果为0则不显示
		private GoldHandLogic.GoldHandControl _control;
		
		#region page
		protected override void DoOpen() { 
			InitLanguage();
			_control = new GoldHandLogic.GoldHandControl( this );

			// A missing option hides the top bar, the same as "0", and any other value shows it.
			// topbarState records the choice so ToCharge and ToVip can pass it on to ChargePage.
			if(m_Options.ContainsKey("istopbarshow")){
                if(m_Options["istopbarshow"] == "0"){
                	PageManager.GetInstance().topBarPage.Hide();
                    this.topbarState = 0;
                }
                else{
                	PageManager.GetInstance().topBarPage.Show();
                    this.topbarState = 1;
                }
        	}
        	else{
            	PageManager.GetInstance().topBarPage.Hide();
                this.topbarState = 0;
        	}
        	
        	// Same rule for the side slider, recorded in silderState.
        	if(m_Options.ContainsKey("issildershow")){
                if(m_Options["issildershow"] == "0"){
                	PageManager.GetInstance().sliderPage.Hide();
                    this.silderState = 0;
                }
                else{
                	PageManager.GetInstance().sliderPage.Show();
                    this.silderState = 1;
                }
        	}
        	else{
            	PageManager.GetInstance().sliderPage.Hide();
                this.silderState = 0;
        	}

		}
		private void InitLanguage() { 
			titleLable.text = LanguageTools.GetText (2201);//使用普通金手指
			effectDescLabel.text = LanguageTools.GetText (2203);     //你可获得的财富
			glodDescLabel.text = LanguageTools.GetText (2204);           //金币
			getLabel.text = LanguageTools.GetText (2205);
			btnDescLabel.text = LanguageTools.GetText(1051);
		}


		private void Update() {
			// _control is null until DoOpen runs, so frames before that are skipped.
			if( _control != null ) {
				_control.Update( Time.deltaTime );
			}
		}

		public void ShowRubyMoney() {
			RubyMoney( true );
			VIPDesc( false );
		}

		public void ShowVIPDesc() {
			RubyMoney( false );
			VIPDesc( true );
		}

		public void ShowCount( int remains , int total ) {
			if (remains > 0) {
				// When no uses remain, the number is prefixed with an NGUI colour tag so it shows
				// in red, e.g. "[ff0000]0".
				countDescLabel.text = string.Format (LanguageTools.GetText (2202), remains, total);
			} else {
				countDescLabel.text = string.Format (LanguageTools.GetText (2202), "[ff0000]" + remains, total);
			}
		}

		public void SetResultAlpha( float alpha ) {
			baseDesc.alpha = alpha;
			gold.alpha = alpha;
			multiple.alpha = alpha;
			times.alpha = alpha;
		}

		// 按关闭按钮
		public void BtnClose() {
			// Closing is deferred: the Wait or Done state reads this flag in its Update and moves
			// to Exit, and Exit then calls Close.
			_control.isClose = true;
		}

		public void BtnFunc() {
			_control.BtnFunc();
		}
		#endregion

		/// <summary>
		/// Both numbers are recomputed from the current use count each time they are read.
		/// </summary>
		private void RubyMoney( bool b ) {
			if( b ) {
				costLabel.text = _control.costNum.ToString();
				goldLabel.text = _control.getGold.ToString();
				spendContent.SetActive( true );
				needLabel.text = LanguageTools.GetText( 1008 );  // 消费:
			} else {
				spendContent.SetActive( false );
			}
		}

		private void VIPDesc( bool isVIP ) {
			if( isVIP ) {
				getGoldContent.SetActive( true );
				needLabel.text = LanguageTools.GetText (2206);  // VIP等级提升可大幅增加获得金币数量
			} else {
				getGoldContent.SetActive( false );
			}
		}
	}
}

#region Control
namespace GoldHandLogic {
	public class GoldHandControl: FSMControl {
		private UI.GoldHand _goldHandScript;
		private bool closeFlag;

		private Com.Cyvenex.H1.Communication.SCUseGoldFinger _newResult;
		
		public GoldHandControl(UI.GoldHand goldHandScript) {
			isClose = false;
			_goldHandScript = goldHandScript;
			InitState();
		}
		
		public UI.GoldHand _GoldHandScript {
			get { return _goldHandScript; }
		}

		private void InitState() {
			GoldHandStateEnter enter = new GoldHandStateEnter( StateID.UI_GOLDHAND_ENTER, this );

			m_machine.AddState( enter );
			m_machine.SetDefaultState( enter );
			m_machine.AddState( new GoldHandStateDone( StateID.UI_GOLDHAND_DONE, this ) );
			m_machine.AddState( new GoldHandStateWait( StateID.UI_GOLDHAND_WAIT_USER, this ) );
			m_machine.AddState( new GoldHandStateExit( StateID.UI_GOLDHAND_EXIT, this ) );
		}

		public void Update( float sec ) {
			if( m_machine != null ) {
				m_machine.UpdateMachine( sec );
			}
		}

		public bool isClose {
			get { return closeFlag; }
			set { closeFlag = value; }
		}

		/// <summary>
		/// The next use is buyMoneyTimes + 1, e.g. after 2 uses the cost for use 3 is looked up.
		/// </summary>
		public int costNum {
			get { return Com.Cyvenex.H1.Blo.DictGoldFingerBlo.GetCostNumByUseNum( StaticData.userData.buyMoneyTimes + 1 ); }
		}

		public int getGold {
			get {
				// Base gold for the player level times the multiplier for the next use, truncated
				// by the int cast, e.g. 333 × 1.5 = 499.5 gives 499.
				int num = Com.Cyvenex.H1.Blo.DictPlayerLevelBlo.GetPlayerGoldFingerNumByLevel( StaticData.userData.Level );

				double odd = Com.Cyvenex.H1.Blo.DictGoldFingerBlo.GetCostOddByUseNum( StaticData.userData.buyMoneyTimes + 1 );
				Debug.Log("MoneyCount: " + StaticData.userData.buyMoneyTimes + ";" + num + ";" + odd + ";" + (int)(num * odd) );

				return (int) (num * odd);
			}
		}

		public Com.Cyvenex.H1.Communication.SCUseGoldFinger newResult {
			get { return _newResult; }
			set { _newResult = value; }
		}

		public void EnableFuncBtn() {
			_goldHandScript.btn.isEnabled = true;
		}

		public void DisableFuncBtn() {
			_goldHandScript.btn.isEnabled = false;
		}

		/// <summary>
		/// Applies the server result locally: subtracts the ruby spent, adds the gold, fills in the
		/// result labels and counts one more use. Done.Enter calls it on each entry.
		/// </summary>
		public void SetGrouResultData() {
			StaticData.userData.Ruby -= newResult.delRuby;
			StaticData.userData.AddMoney( newResult.addGold );
			_goldHandScript.gold.text = newResult.addGold.ToString();
			// A crit multiplier of 1 hides the multiplier sprite and text; any other value shows
			// both.
			if (newResult.critOdds == 1) {
				_goldHandScript.times.gameObject.SetActive(false);
				_goldHandScript.multiple.gameObject.SetActive(false);
			} else {
				_goldHandScript.times.text = newResult.critOdds.ToString();
				_goldHandScript.times.gameObject.SetActive(true);
				_goldHandScript.multiple.gameObject.SetActive(true);
			}
			StaticData.userData.buyMoneyTimes++;
		}

		public void ShowCount() {
			int totalCount = StaticData.userData.GoldFingerCount;
			// Remaining uses are the total minus the uses so far, e.g. 10 − 3 = 7. At zero or
			// below, the VIP hint replaces the cost display.
			int count = totalCount - StaticData.userData.buyMoneyTimes;
			_goldHandScript.ShowCount( count , totalCount );

			if( count > 0 ) {
				_goldHandScript.ShowRubyMoney();
			} else {
				_goldHandScript.ShowVIPDesc();
			}
		}

		/// <summary>
		/// Clicks are handled only in the Wait state, so presses during the request or the result
		/// animation do nothing. The use-count check comes before the ruby check, so a player with
		/// no uses left gets the VIP prompt even with enough ruby.
		/// </summary>
		public void BtnFunc() {
			// 如果处于等待用户操作状态则处理
			if( m_machine.GetCurrentStateID() == StateID.UI_GOLDHAND_WAIT_USER ) {

				if( StaticData.userData.GoldFingerCount > StaticData.userData.buyMoneyTimes ) {
					if( costNum <= StaticData.userData.Ruby ) {
						((GoldHandStateWait) m_machine.GetCurrentState()).GoldHand();
					} else {
						BoxManager.CreateMessageBoxWithCofirmAndCancelButton( LanguageTools.GetText(2207) , LanguageTools.GetText(4282) ,LanguageTools.GetText(4001) , ToCharge ); //抱歉，你当前的元宝不够花费
					}
				} else {
					BoxManager.CreateMessageBoxWithCofirmAndCancelButton( LanguageTools.GetText(2208) , LanguageTools.GetText(4270) ,LanguageTools.GetText(4001) , ToVip ); //你今天使用金手指的次数已到极限
				}
			}
		}
		
		/// <summary>
		/// ToCharge and ToVip differ only in the type passed to ChargePage, 0 here and 1 for VIP.
		/// Both close this page when confirmed and clear all boxes either way.
		/// </summary>
		private void ToCharge( bool yes ) {
			if( yes ) {
				_goldHandScript.Close();
				UI.PageManager.GetInstance().OpenPage("ChargePage", "type=0&istopbarshow=" + _goldHandScript.topbarState + "&issildershow=" + _goldHandScript.silderState);
			}
			BoxManager.CleanAllBox();
		}

		private void ToVip( bool yes ) {
			if( yes ) {
				_goldHandScript.Close();
				UI.PageManager.GetInstance().OpenPage("ChargePage", "type=1&istopbarshow=" + _goldHandScript.topbarState + "&issildershow=" + _goldHandScript.silderState);
			}
			BoxManager.CleanAllBox();
		}

	}
	
	
	public class GoldHandStateDone : FSMState {
		private enum Next {
			NONE = 0,
			WAIT = 1,
			EXIT = 2
		}
		
		private Next nextStatus;
		private float timeCount;
		/// <summary>
		/// Length of the result animation in seconds; timeCount is scaled so that 1 means finished.
		/// </summary>
		private float duaration = 2;
		
		private Vector3 startPoint = Vector3.zero;
		private Vector3 endPoint = new Vector3( 0, 250, 0 );
		
		/// <summary>
		/// Eases from 0 to 1, leaving 0 with slope 1 and flattening as it reaches 1.
		/// </summary>
		private AnimationCurve curve = new AnimationCurve( new Keyframe( 0, 0, 0, 1 ), new Keyframe( 1, 1, 0, 0 ) );
		
		public GoldHandStateDone ( StateID stateID , FSMControl control)
			: base( stateID , control) {
			
		}
		
		public override StateID CheckTransitions() {
			if( nextStatus == Next.EXIT ) {
				return StateID.UI_GOLDHAND_EXIT;
			}
			else if( nextStatus == Next.WAIT ) {
				return StateID.UI_GOLDHAND_WAIT_USER;
			}
			return m_stateID;
		}
		
		/// <summary>
		/// Reset on every entry, because the same state object is reused each time the finger is
		/// used.
		/// </summary>
		public override void Enter() {
			nextStatus = Next.NONE;
			timeCount = 0;

			((GoldHandControl) m_control).SetGrouResultData();
			((GoldHandControl) m_control)._GoldHandScript.result.SetActive( true );

			base.Enter();
		}
		
		public override void Update( float sec ) {
			// With duaration 2, a frame of about 0.033 s adds about 0.017, so the animation lasts
			// about 60 frames.
			timeCount += sec / duaration;
			// factor moves the result from the origin up to y 250 and fades its alpha from 1 to 0.
			float factor = curve.Evaluate( timeCount );
			
			((GoldHandControl) m_control)._GoldHandScript.result.transform.localPosition = startPoint * ( 1 - factor ) + endPoint * factor;
			
			((GoldHandControl) m_control)._GoldHandScript.SetResultAlpha( 1 - factor );
			
			if( timeCount >= 1 ) {
				nextStatus = Next.WAIT;
			}
			
			// Checked after the timer, so a close request wins over returning to Wait in the same
			// frame.
			if( ((GoldHandControl) m_control).isClose ) {
				nextStatus = Next.EXIT;
			}
		}
		
		public override void Exit() {
			((GoldHandControl) m_control)._GoldHandScript.result.SetActive( false );
			
			base.Exit();
		}
	}
	
	
	public class GoldHandStateEnter : FSMState {
		public GoldHandStateEnter ( StateID stateID , FSMControl control)
			: base(  stateID , control ) { }
		public override void Enter() { base.Enter(); }
		
		/// <summary>
		/// Always returns the Wait id, so this state only hands control to Wait.
		/// </summary>
		public override StateID CheckTransitions() {
			return StateID.UI_GOLDHAND_WAIT_USER; 
		}
		
		public override void Exit() { base.Exit(); }
		public override void Update( float sec ) { base.Update( sec ); }
	}
	
	
	public class GoldHandStateExit : FSMState {
		public GoldHandStateExit ( StateID stateID , FSMControl control)
			: base(  stateID , control ) {
			
		}
		
		public override void Enter() {
			((GoldHandControl) m_control)._GoldHandScript.Close();
			
			base.Enter();
		}
	}
	
	
	public class GoldHandStateWait : FSMState {
		private enum Next {
			NONE = 0,
			DONE = 1,
			EXIT = 2
		}
		private Next nextStatus;

		public GoldHandStateWait( StateID stateID , FSMControl control)
			: base( stateID , control) {
			
		}

		/// <summary>
		/// Each entry re-enables the button and redraws the remaining count and the cost, which
		/// SetGrouResultData changed during Done.
		/// </summary>
		public override void Enter() {
			nextStatus = Next.NONE;
			
			((GoldHandControl) m_control).EnableFuncBtn();
			((GoldHandControl) m_control).ShowCount();
			
			base.Enter();
		}
		
		public override StateID CheckTransitions() {
			if( nextStatus == Next.EXIT) {
				return StateID.UI_GOLDHAND_EXIT;
			}
			else if( nextStatus == Next.DONE ) {
				return StateID.UI_GOLDHAND_DONE;
			}
			
			return m_stateID;
		}
		
		public override void Exit() {
			((GoldHandControl) m_control).DisableFuncBtn();
			
			base.Exit();
		}
		
		/// <summary>
		/// Only the close flag is polled here; the move to Done is set by the network callback.
		/// </summary>
		public override void Update( float sec ) {
			if( ((GoldHandControl) m_control).isClose ) {
				nextStatus = Next.EXIT;
			}

		}

        //请求金手指信息
        public void GoldHand()
        {
			Com.Cyvenex.H1.Communication.CSUseGoldFinger req = new Com.Cyvenex.H1.Communication.CSUseGoldFinger();
            // The reply arrives in GoldHandDone, which sets nextStatus for the next transition
            // check.
            NetManager.instance.SendHttp( 10068, req , GoldHandDone , true );
        }

        private void GoldHandDone(NetWork.Layer.Packet packet, bool success)
        {
            if (success)
            {
                ((GoldHandControl) m_control).newResult = (Com.Cyvenex.H1.Communication.SCUseGoldFinger)packet.Pro;
			
                // The result is stored on the control before Done is entered, because Done.Enter
                // reads it through SetGrouResultData.
                nextStatus = Next.DONE;

                DataMessageTool.AddMessage(DataMessage.ASK_MISSION_STATUS, null);
            }

            else
            {
                // A failed request leaves the page through Exit instead of returning to Wait.
                nextStatus = Next.EXIT;
            }
        }
	}

}
#endregion
