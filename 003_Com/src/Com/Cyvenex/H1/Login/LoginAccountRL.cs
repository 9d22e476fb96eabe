/*
 * Shows the account login UI and waits for outside code. Setting nowState to an account type leads
 * to the login check. Calling ToLoginType returns to type selection and takes priority over
 * nowState.
 */
namespace Com.Cyvenex.H1.Login
{
	public class LoginAccountRL : FSMState
	{
		public LoginLogic.AccountType nowState;

		private bool typeChanged;

		public LoginAccountRL(StateID id, FSMControl control) : base(id, control)
		{
		}

		public override StateID CheckTransitions()
		{
			if (this.typeChanged)
			{
				return StateID.LOGIN_SELECT_TYPE;
			}
			if (this.nowState != LoginLogic.AccountType.ACCOUNT_TYPE_NONE)
			{
				return StateID.LOGIN_CHECK;
			}
			return StateID.NULL;
		}

		public override void Enter()
		{
			this.nowState = LoginLogic.AccountType.ACCOUNT_TYPE_NONE;
			(this.m_control as LoginLogic).mainUI.ShowLoginUI();
			this.typeChanged = false;
			base.Enter();
		}

		public override void Exit()
		{
			(this.m_control as LoginLogic).mainUI.HideLoginUI();
			base.Exit();
		}

		public void ToLoginType()
		{
			this.typeChanged = true;
		}
	}
}
