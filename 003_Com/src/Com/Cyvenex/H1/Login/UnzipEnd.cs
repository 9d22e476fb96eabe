/*
 * Final unzip state: fills the bar, stores newVersion as the current version on disk and in
 * memory, marks the control as created, shows the version on the main UI, and in debug mode
 * reconnects HTTP to updateAppUrl.
 */
namespace Com.Cyvenex.H1.Login
{
	using UnityEngine;
	using System.IO;

	public class UnzipEnd : FSMState
	{
		private UnzipControl control;
		public UnzipEnd(StateID stateId, FSMControl statemgr)
			: base(stateId, statemgr)
		{
			control = (UnzipControl)m_control;
		}
		public override void Enter()
		{
			control.SetPercent(1f);
			// Must run before SetVersion below, because it copies newVersion into curVersion.
			SetVersionFile();
			control.SetPwd();
			control.hasCreate = true;
			control.logic.mainUI.SetVersion(control.curVersion);
			DebugModeServerPath();
            base.Enter();
		}
		/// <summary>
		/// 写入版本文件
		/// </summary>
		private void SetVersionFile()
		{
			// The false argument overwrites the file instead of appending to it.
			StreamWriter write = new StreamWriter(control.versionPath, false);
			write.Write(control.newVersion);
			write.Close();
			control.curVersion = control.newVersion;
		}

		private void DebugModeServerPath()
		{
			if (control.isDebug)
			{
				NetManager.instance.ReconnectHttp(control.updateAppUrl);
			}
		}
	}
}
