/*
 * Entry state of the unzip machine. It works out the local version from the version file and the
 * built-in StaticData version, and deletes the unpacked database and downloaded zip when the file
 * is empty, malformed or older than the build. It then sets the bar and the slider key and always
 * moves on to LOGIN_UNZIP_ASK_VERSION.
 */
namespace Com.Cyvenex.H1.Login
{
	using UnityEngine;
	using System.IO;

	public class UnzipEnter : FSMState
	{
		private UnzipControl unzipControl;
		public UnzipEnter(StateID stateId, FSMControl statemgr)
			: base(stateId, statemgr)
		{
			unzipControl = (UnzipControl)m_control;
		}

		/// <summary>
		/// 状态进入，检查是否要请示版本号
		/// </summary>
		public override StateID CheckTransitions()
		{
			return StateID.LOGIN_UNZIP_ASK_VERSION;
		}

		public override void Enter()
		{
			GetLocalVersion();
			// 0.1 maps to 0.325 on the bar.
			unzipControl.SetPercent(0.1f);
			unzipControl.SetState((int)UnzipControl.SLIDER_STATE.init_app_version);
			Debug.Log(unzipControl.versionPath);
			base.Enter();
		}

		/// <summary>
		/// 获取本地资源版本
		/// </summary>
		private void GetLocalVersion()
		{
			if (!File.Exists(unzipControl.versionPath))
			{
				// With no file yet, the built-in version is used and no files are deleted.
				unzipControl.curVersion = StaticData.globalVersion;
			}
			else
			{
				StreamReader reader = new StreamReader(unzipControl.versionPath);
				string str = reader.ReadLine();
				reader.Close();
				Debug.Log("sFileVersion: " + str);
				// Only the first line of the file is read; an exact match keeps the built-in
				// version without any parsing.
				if (str == StaticData.globalVersion)
				{
					Debug.Log("StaticData.version: " + StaticData.globalVersion);
					unzipControl.curVersion = StaticData.globalVersion;
				}
				else if (string.IsNullOrEmpty(str))
				{
					unzipControl.curVersion = StaticData.globalVersion;
					Debug.Log("StaticData.version: " + StaticData.globalVersion);
					DeleteSqliteAboutFile();
				}
				else
				{
					// At least five dot-separated integers are expected; int.Parse throws on a
					// non-numeric part.
					string[] strArr = str.Split(new char[] { '.' }, System.StringSplitOptions.RemoveEmptyEntries);
					if (strArr.Length < 5)
					{
						unzipControl.curVersion = StaticData.globalVersion;
						DeleteSqliteAboutFile();
						return;
					}

					int month = int.Parse(strArr[0]);
					int day = int.Parse(strArr[1]);
					int index = int.Parse(strArr[2]);
					int length = int.Parse(strArr[3]);
					int debugmode = int.Parse(strArr[4]);

					int curmonth = StaticData.version[0];
					int curday = StaticData.version[1];
					int index0 = StaticData.version[2];
					int length0 = StaticData.version[3];
					int debugmode0 = StaticData.version[4];

					Debug.Log("wrong state: " + month + ":" + day + ":" + curmonth + ":" + curday);
					// Fields are compared in order and the first difference decides. E.g. file
					// 3.10.2.5.0 against built-in 3.12.0.0.0: the months are equal and 12 > 10, so
					// the build is newer and the local files are reset.
					if (curmonth > month||(curmonth==month&&curday>day)
						||(curmonth==month&&curday==day&&index0>index)
					    || (curmonth == month && curday == day && index0 == index && length0 > length
					    || (curmonth == month && curday == day && index0 == index && length0 == length && debugmode0 > debugmode)))
					{
						unzipControl.curVersion = StaticData.globalVersion;
						DeleteSqliteAboutFile();
					}
					else
					{
						// A file version equal to or newer than the build keeps its own string.
						unzipControl.curVersion = str;
					}
				}
			}
		}

		/// <summary>
		/// 删除相关文件
		/// </summary>
		private void DeleteSqliteAboutFile()
		{
			if(File.Exists(unzipControl.databasePath))
			{
				File.Delete(unzipControl.databasePath);
			}
			if(File.Exists(unzipControl.zipSqlitePath))
			{
				File.Delete(unzipControl.zipSqlitePath);
			}
		}
	}
}
