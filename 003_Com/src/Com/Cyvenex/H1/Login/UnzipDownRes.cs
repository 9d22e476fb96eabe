/*
 * Resource-download state: on entry it switches the slider to the download_res key, and on its
 * next check it moves straight to LOGIN_UNZIP_END.
 */
namespace Com.Cyvenex.H1.Login
{
	using UnityEngine;

	public class UnzipDownRes : FSMState
	{
		private UnzipControl control;

		public UnzipDownRes(StateID stateId, FSMControl statemgr)
			: base(stateId, statemgr)
		{
			control = (UnzipControl)m_control;
		}
		public override void Enter()
		{
			control.SetState((int)UnzipControl.SLIDER_STATE.download_res);
			base.Enter();
		}
		public override StateID CheckTransitions()
		{
			return StateID.LOGIN_UNZIP_END;
		}
	}
}
