/*
 * Downloads the zipped database from unzipBaseUrl in a coroutine on control.mono, writes it to
 * zipSqlitePath, then hands over to the unzip state. Update turns download progress into bar
 * movement. A failed request shows a box whose callback restarts the download, so the state waits
 * until a download succeeds.
 */
namespace Com.Cyvenex.H1.Login
{
	using UnityEngine;
	using System.Collections;
	using System.IO;
	public class UnzipDownSql : FSMState
	{
		private UnzipControl control;
		private WWW www;
		private bool downOk;

		public UnzipDownSql(StateID stateId, FSMControl statemgr)
			: base(stateId, statemgr)
		{
			control = (UnzipControl)m_control;
		}

		public override void Enter()
		{
			downOk = false;
			control.SetState((int)UnzipControl.SLIDER_STATE.download_sqlite);
			control.mono.StartCoroutine(DownSqlite());
			base.Enter();
		}

		public override StateID CheckTransitions()
		{
			if (downOk)
			{
				return StateID.LOGIN_UNZIP_GET_SQLITE;
			}
			return m_stateID;
		}
		public override void Exit()
		{
			control.SetPercent(0.5f);
			base.Exit();
		}
		public override void Update(float delatTime)
		{
			if (www != null)
			{
				// Progress 0..1 maps to 0.3..0.5, which SetPercent turns into 0.475..0.625 on the
				// bar.
				float percent = www.progress * 0.2f + 0.3f;
				control.SetPercent(percent);
			}
		}

		IEnumerator DownSqlite()
		{
			// A leftover zip from an earlier run is removed before the new download.
			if (File.Exists(control.zipSqlitePath))
			{
				File.Delete(control.zipSqlitePath);
			}

			www = new WWW(control.unzipBaseUrl);
			yield return www;

			if (!string.IsNullOrEmpty(www.error))
			{
				BoxManager.CreateOneDelMsgBox(LanguageTools.GetText(2803),DownloadFailed);
				yield break;
			}

			string s = control.zipSqlitePath;
			File.WriteAllBytes(s, www.bytes);
			yield return null;

			// Cleared so that Update stops reporting progress before the state exits.
			www = null;
			downOk = true;
			yield break;
		}
		private void DownloadFailed()
		{
			BoxManager.CleanAllBox();
           control.mono.StartCoroutine(DownSqlite());
		}
	}
}
