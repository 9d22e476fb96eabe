/*
 * Owns the login unzip state machine and the data its states share: server-supplied URLs,
 * password, update flags and version strings, plus fixed paths under persistentDataPath for the
 * unpacked database, the downloaded zip and the version file. The constructor registers every
 * state with UnzipEnter as the default, and the owner must call Update each frame to advance the
 * machine. States report progress through SetPercent and SetState, which forward to the login
 * logic and its main UI.
 */
namespace Com.Cyvenex.H1.Login
{
	using System.Collections.Generic;
	using UnityEngine;
	using Com.Cyvenex.H1.Communication;

	public class UnzipControl : FSMControl
	{
		public const string PATH_EXT_PATH_1 = "/H1.xx";
		public MonoBehaviour mono;
		public LoginLogic logic;
		public bool hasCreate;
		public string unzipBaseUrl;
		public string pwd;
		public string needUpAPP;
		public string updateAppUrl;
		public List<ConfigGameResourceUpdate> list;

		/// <summary>
		/// Resolved once, when the control is constructed; databasePath returns this value.
		/// </summary>
		private string m_strCurPath = Application.persistentDataPath + "/H1"; // 解压后的资源路径
		/// <summary>
		/// The same base path with the extension suffix; zipSqlitePath returns it, and the download
		/// state writes the zip here.
		/// </summary>
		private string m_tempPath = Application.persistentDataPath + UnzipControl.PATH_EXT_PATH_1; //解压前的资源路径
		private string m_strVersionPath = Application.persistentDataPath + "/version.txt"; //保存当前版本号的路径
		private string m_newVersion; //新版本号
		private string m_curVersion; //当前版本号

		public bool isBig;
		public bool needDownData;
		public bool needRes;
		public bool isLit;
		public bool isDebug;

		public UnzipControl(LoginLogic inlogic)
		{
			logic = inlogic;
			mono = logic.mainUI;
			hasCreate = false;
			InitState();
		}

		public string newVersion
		{
			get
			{
				return m_newVersion;
			}
			set
			{
				m_newVersion = value;
			}
		}

		public string curVersion
		{
			get
			{
				return m_curVersion;
			}
			set
			{
				m_curVersion = value;
			}
		}

		/// <summary>
		/// 游戏目录
		/// </summary>
		public string databasePath
		{
			get
			{
				return m_strCurPath;
			}
		}

		/// <summary>
		/// 下载的zip文件
		/// </summary>
		public string zipSqlitePath
		{
			get
			{
				return m_tempPath;
			}
		}
		/// <summary>
		/// 版本号
		/// </summary>
		public string versionPath
		{
			get
			{
				return m_strVersionPath;
			}
		}

		//初始化状态机
		private void InitState()
		{
			// UnzipEnter is added and made the default, so the machine starts there; every other
			// state is reached only through transitions.
			UnzipEnter enter = new UnzipEnter(StateID.LOGIN_UNZIP_ENTER, this);
			m_machine.AddState(enter);
			m_machine.SetDefaultState(enter);
			m_machine.AddState(new UnzipAskVer(StateID.LOGIN_UNZIP_ASK_VERSION, this));
			m_machine.AddState(new UnzipCheckApp(StateID.LOGIN_UNZIP_CHECK_APP, this));
			m_machine.AddState(new UnzipAskPwd(StateID.LOGIN_UNZIP_ASK_PWD, this));
			m_machine.AddState(new UnzipDownSql(StateID.LOGIN_UNZIP_DOWN_SQLITE, this));
			m_machine.AddState(new UnzipDownRes(StateID.LOGIN_UNZIP_DOWN_RES, this));
			m_machine.AddState(new UnzipGetSql(StateID.LOGIN_UNZIP_GET_SQLITE, this));
			m_machine.AddState(new UnzipGetRes(StateID.LOGIN_UNZIP_GET_RES, this));
			m_machine.AddState(new UnzipEnd(StateID.LOGIN_UNZIP_END, this));
	   }

		public void Update(float delatTime)
		{
			if (m_machine != null)
			{
				// Does nothing while m_machine is null.
				m_machine.UpdateMachine(delatTime);
			}
		}

		/// <summary>
		/// 创建新密码
		/// </summary>
		public void CreatePwd()
		{

		}

		/// <summary>
		/// 设置当前密码
		/// </summary>
		public void SetPwd()
		{

		}

		public void SetPercent(float percent)
		{
			// Rescales a step fraction onto the upper three quarters of the bar: 0 gives 0.25, 0.5
			// gives 0.625 and 1 gives 1.0.
			float score = (0.25f + 0.75f * percent);
			logic.ENSetSliderValue(score);
		}

		/// <summary>
		/// Each value is the key that the state starting that step hands to SetState.
		/// </summary>
		public enum SLIDER_STATE
		{
			init_app_version = 2821,
			get_server_version = 2822,
			check_local_version = 2823,
			unzip_sqlite = 2824,
			download_sqlite = 2825,
			download_res = 2826,
		}

		public void SetState(int key)
		{
			// The key goes straight to the main UI with no range check here.
			logic.mainUI.SetSliderState(key);
		}
	}
}
