/*
 * An unzip-machine state that reads the server's update flags into UnzipControl, may block on an
 * update prompt, and checks whether a local database is present before choosing the next step.
 * Enter resets its own flags, runs the flag check and the database check, then moves the bar.
 * CheckTransitions keeps the machine here while serverOpen is false and otherwise picks the first
 * pending step.
 */
namespace Com.Cyvenex.H1.Login
{
	using UnityEngine;

	public class UnzipCheckApp : FSMState
	{
		private UnzipControl control;
		private bool needPwd;
		private bool serverOpen;

		public UnzipCheckApp(StateID stateId, FSMControl statemgr)
			: base(stateId, statemgr)
		{
			control = (UnzipControl)m_control;
		}
		public override void Enter()
		{
			// Reset before CheckApp, because CheckApp may clear it when an update prompt is shown.
			serverOpen = true;
			needPwd = false;

			CheckApp();
			CheckNeedPwd();

			// Maps to 0.25 + 0.75 * 0.3 = 0.475 on the bar.
			control.SetPercent(0.3f);

			base.Enter();
		}

		public override StateID CheckTransitions()
		{
			Debug.Log(m_stateID);
			// While a prompt is open the state returns its own ID on every check, so the machine
			// waits; only cancelling the confirm/cancel prompt reopens it.
			if(serverOpen)
			{
				// The order sets the priority: with both "1" and "2" flags the data download runs
				// first, and the later states decide on resources.
				if (control.needDownData)
				{
					return StateID.LOGIN_UNZIP_DOWN_SQLITE;
				}
				else if (needPwd)
				{
					return StateID.LOGIN_UNZIP_ASK_PWD;
				}
				else if (control.needRes)
				{
					return StateID.LOGIN_UNZIP_DOWN_RES;
				}
				return StateID.LOGIN_UNZIP_END;
			}
			return m_stateID;
		}

		private void CheckApp()
		{
			control.needDownData = false;
			control.needRes = false;
			control.isBig = false;
			control.isLit = false;

			// needUpAPP is a '|'-separated token list, e.g. "1|2" sets needDownData and needRes;
			// empty parts and unknown tokens are ignored.
			string[] needUpNames = control.needUpAPP.Split(new char[] { '|' }, System.StringSplitOptions.RemoveEmptyEntries);
			foreach (string name in needUpNames)
			{
				if (name.Equals("1"))
				{
					control.needDownData = true;
				}
				else if (name.Equals("2"))
				{
					control.needRes = true;
				}
				else if (name.Equals("3"))
				{
					control.isBig = true;
				}
				else if (name.Equals("4"))
				{
					control.isLit = true;
				}
				else if (name.Equals("6"))
				{
					// isDebug is not among the flags reset above, so this method only ever turns
					// it on.
					control.isDebug = true;
				}
			}

			Debug.Log("data:" + control.needDownData + " res:" + control.needRes + " big:" + control.isBig + " lit:" + control.isLit
				+ " debug:" + control.isDebug);
			// isBig wins when both are set: it gets a one-button box whose action opens
			// updateAppUrl and quits, while isLit gets a confirm/cancel box.
			if (control.isBig || control.isLit)
			{
				serverOpen = false;
				if (control.isBig)
				{
					BoxManager.CreateOneDelMsgBox(LanguageTools.GetText(2806), CheckBigVerDel);
				}
				else
				{
					BoxManager.CreateMessageBoxWithCofirmAndCancelButton(LanguageTools.GetText(2807), CheckLitVerDel);
				}
			}
		}

		private void CheckBigVerDel()
		{
			Application.OpenURL(control.updateAppUrl);
			Application.Quit();
		}

		private void CheckLitVerDel(bool confirm)
		{
			if (confirm)
			{
				CheckBigVerDel();
			}
			else
			{
				serverOpen = true;
				BoxManager.CleanAllBox();
			}
		}

		/// <summary>
		/// 检查是否需要输入密码
		/// </summary>
		private void CheckNeedPwd()
		{
			if (System.IO.File.Exists(control.databasePath))
			{
				System.IO.FileInfo file = new System.IO.FileInfo(control.databasePath);
				// A database of 1 MiB (1048576 bytes) or less is treated the same as a missing
				// one.
				if (file.Length <= 1024 * 1024)
				{
					needPwd = true;
				}
				else
				{
					needPwd = false;
				}
			}
			else
			{
				needPwd = true;
			}
			Debug.Log("bLocalUnzip is: " + needPwd);
		}
	}
}
