/*
 * Unpacks the downloaded zip into databasePath with the control's password, synchronously inside
 * Enter, so the result is known at the first transition check. A failed or empty result deletes
 * the database, and the zip is deleted either way. Success moves to the resource download or the
 * end state; failure sends the machine back to LOGIN_UNZIP_CHECK_APP to rerun its checks.
 */
namespace Com.Cyvenex.H1.Login
{
	using UnityEngine;
	using System.IO;

	public class UnzipGetSql : FSMState
	{
		private UnzipControl unzipControl;
		//解压文件是否结束
		private bool endUnzip;
		//是否解压文件是否成功
		private bool unzipSuccess;
		public UnzipGetSql(StateID stateId, FSMControl statemgr)
			: base(stateId, statemgr)
		{
			unzipControl = (UnzipControl)m_control;
		}

		public override void Enter()
		{
			endUnzip = false;
			unzipSuccess = false;
			unzipControl.SetState((int)UnzipControl.SLIDER_STATE.unzip_sqlite);
			UnzipFile();
			base.Enter();
		}

		public override StateID CheckTransitions()
		{
			if(endUnzip)
			{
				if (unzipSuccess)
				{
					if(unzipControl.needRes)
					{
						return StateID.LOGIN_UNZIP_DOWN_RES;
					}
					return StateID.LOGIN_UNZIP_END;
				}
				
				// With the database gone, that state's size check reports a password is needed,
				// unless a data download takes priority.
				return StateID.LOGIN_UNZIP_CHECK_APP;
			}
			return m_stateID;
		}

		public override void Exit()
		{
			if (unzipSuccess)
			{
				if (unzipControl.needRes)
				{
					// 0.6 gives 0.7 on the bar and 0.9 gives 0.925.
					unzipControl.SetPercent(0.6f);
				}
				else
				{
					unzipControl.SetPercent(0.9f);
				}
			}
			base.Exit();
		}

		private void UnzipFile()
		{
			unzipSuccess = LoginManager.Instance.UnzipFile(unzipControl.zipSqlitePath, unzipControl.databasePath, unzipControl.pwd);
			//解压文件失败，
			if (!unzipSuccess)
			{
				Debug.LogError("Unzip DBFile was wrong!!!");
				if (File.Exists(unzipControl.databasePath))
				{
					File.Delete(unzipControl.databasePath);
				}
			}
			else if (File.Exists(unzipControl.databasePath))
			{
				FileInfo f = new FileInfo(unzipControl.databasePath);
				Debug.Log("DB's length is: " + f.Length);
				// A zero-length database counts as a failed unzip.
				if (f.Length <= 0)
				{
					unzipSuccess = false;
					f.Delete();
				}
			}
            if (File.Exists(unzipControl.zipSqlitePath))
			{
				File.Delete(unzipControl.zipSqlitePath);
			}
			endUnzip = true;
		}
	}
}
