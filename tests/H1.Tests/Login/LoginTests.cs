using System;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.Login;
using UI;
using UnityEngine;
using Xunit;

namespace H1.Tests.Login
{
	public class LoginTests : IDisposable
	{
		private readonly string url = global::StaticData.checkUrl;
		private readonly string archive = Path.Combine(Resources.root, "DB", "H1.zip");
		private readonly FakeServer server = new FakeServer();

		public LoginTests()
		{
			string data = TestWorld.Reset();
			// A fresh start of the program: no account store yet.
			typeof(LoginManager).GetField("instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
			LoginManager.Instance.Reset();
			LoginManager.SaveLastLoginServerID(12);
			// The bundled DB/H1 archive, made here from the shipped schema and the rows the game data needs.
			TestWorld.StaticData(@"
				INSERT INTO Dict_VIP_Level VALUES (1, 0, 10, 'V0'), (2, 1, 100, 'V1');
				INSERT INTO Dict_Player_Level VALUES (1, 1, 1, 100, 60, 1, 1);
				INSERT INTO Dict_Goods VALUES (5001, 4, 'Sweep scroll', 5000, 0, '', 0, 0, 1, 0, 'scroll', 0);");
			File.Delete(archive);
			using (ZipArchive zip = ZipFile.Open(archive, ZipArchiveMode.Create))
			{
				zip.CreateEntryFromFile(Path.Combine(data, "H1"), "H1");
			}
			File.Delete(Path.Combine(data, "H1"));
			server.Answer(10162, req => new SCGameVersion { currentVer = "1.8.2.0.4", downloadData = "", sqliteUrl = "", appUrl = "" });
			server.Answer(10002, req => new SCAskZoneList { zoneInfos = { new ConfigZone { ZoneId = 11, ZoneName = "East" }, new ConfigZone { ZoneId = 12, ZoneName = "West" } } });
			global::StaticData.checkUrl = server.url;
		}

		public void Dispose()
		{
			global::StaticData.checkUrl = url;
			File.Delete(archive);
			server.Dispose();
		}

		// The login scene starts, unpacks the bundled database and asks the guest for the login type.
		private LoginMain StartLogin()
		{
			GameObject scene = UnityEngine.Object.Instantiate(Resources.Load("Scene/Login")) as GameObject;
			LoginMain main = scene.GetComponentInChildren<LoginMain>();
			TestWorld.RunUntil(() => main.m_LoginTypeUI.activeSelf);
			return main;
		}

		// A guest on this device taps quick login; the saved server is selected from the zone list, begin
		// game asks for the player on that zone with the device key, the game data loads (its sign-in
		// request carries the player's header, its goods keep their count past the 999 a tile shows) and
		// the town opens.
		[Fact]
		public void GuestLoginBeginsTheGameOnTheSavedZoneWithTheDeviceKeyAndOpensTheTown()
		{
			server.Answer(10010, req => new SCBeginGame { playerBaseInfo = new InstPlayer { PId = 42, VLId = 1, PLId = 1 }, playerEconomy = new InstPlayerEconomy(), union = new UnionInfo(), guide = new InstPlayerUserGuide { ActionId = -1 }, playerGoods = { new InstPlayerGoods { PGId = 1, GoodsId = 5001, StackNum = 1500 } } });
			server.Answer(10066, req => new SCAskSignInPlayerInfo { info = new InstPlayerExtendsProp { State = "0" } });
			LoginMain main = StartLogin();

			main.m_LoginTypeUI.transform.Find("QuickLogin").GetComponent<UIButton>().OnClick();
			TestWorld.RunUntil(() => main.UIServerAddress.text != string.Empty);
			Assert.Equal("West", main.UIServerAddress.text);
			main.m_MianUI.transform.Find("BeginGame").GetComponent<UIButton>().OnClick();
			TestWorld.RunUntil(() => PageManager.GetInstance() != null);

			CSBeginGame begin = (CSBeginGame)Assert.Single(server.Requests(10010));
			Assert.Equal(12, begin.zoneId);
			Assert.Equal(LoginManager.DeviceKey(), begin.deviceKey);
			Assert.Equal(-1L, begin.platformUserId);
			Assert.Equal("1.8.2.0.4", begin.versionNum);
			Assert.Single(server.Requests(10066));
			Assert.Equal(1500, global::StaticData.allEquipments[5001].count);
			Assert.Equal("Town", PageManager.GetInstance().currentPageObject.name);
			Assert.True(main == null);
		}

		// The back key (pressed and let go) is ignored while logging in; in the town it opens the exit
		// prompt under the camera, whose confirm quits the game.
		[Fact]
		public void BackKeyInTheTownAsksToExitAndConfirmQuitsTheGame()
		{
			server.Answer(10010, req => new SCBeginGame { playerBaseInfo = new InstPlayer { PId = 42, VLId = 1, PLId = 1 }, playerEconomy = new InstPlayerEconomy(), union = new UnionInfo(), guide = new InstPlayerUserGuide { ActionId = -1 } });
			server.Answer(10066, req => new SCAskSignInPlayerInfo { info = new InstPlayerExtendsProp { State = "0" } });
			LoginMain main = StartLogin();
			Transform camera = GameObject.Find("Camera").transform;
			PressBack();
			Assert.Null(camera.GetComponentInChildren<ExitConfirmWindow>());

			main.m_LoginTypeUI.transform.Find("QuickLogin").GetComponent<UIButton>().OnClick();
			TestWorld.RunUntil(() => main.UIServerAddress.text != string.Empty);
			main.m_MianUI.transform.Find("BeginGame").GetComponent<UIButton>().OnClick();
			TestWorld.RunUntil(() => PageManager.GetInstance() != null);
			PressBack();
			ExitConfirmWindow exit = camera.GetComponentInChildren<ExitConfirmWindow>();
			TestWorld.RunUntil(() => exit.contentLabel.text == LanguageTools.GetText(4021));
			exit.transform.Find("Confirm").GetComponent<UIButton>().OnClick();

			Assert.True(Application.isQuitRequested);
		}

		// A new account: the form's name and password register it with this device's key, and the
		// game begins as that account, which is saved for the next start.
		[Fact]
		public void RegisteringAnAccountBeginsTheGameAsThatAccount()
		{
			server.Answer(10006, req => new SCRegister { accountInfo = new PlatformAccount { AccountId = 7, UserName = "ann" }, accountKey = "key7" });
			server.Answer(10010, req => new SCBeginGame { playerBaseInfo = new InstPlayer { PId = 42, VLId = 1, PLId = 1 }, playerEconomy = new InstPlayerEconomy(), union = new UnionInfo(), guide = new InstPlayerUserGuide { ActionId = -1 } });
			server.Answer(10066, req => new SCAskSignInPlayerInfo { info = new InstPlayerExtendsProp { State = "0" } });
			LoginMain main = StartLogin();

			Tap(main.m_LoginTypeUI, "AccountLogin");
			TestWorld.RunUntil(() => main.m_LoginInfoUI.activeSelf);
			main.m_AccountName.value = "ann";
			main.m_AccountPass.value = "secret";
			Tap(main.m_LoginInfoUI, "Register");
			TestWorld.RunUntil(() => main.UIServerAddress.text != string.Empty);
			Tap(main.m_MianUI, "BeginGame");
			TestWorld.RunUntil(() => PageManager.GetInstance() != null);

			CSRegister register = (CSRegister)Assert.Single(server.Requests(10006));
			Assert.Equal(new[] { "ann", "secret", LoginManager.DeviceKey() }, new[] { register.username, register.password, register.deviceKey });
			CSBeginGame begin = (CSBeginGame)Assert.Single(server.Requests(10010));
			Assert.Equal(7L, begin.platformUserId);
			Assert.Equal("key7", begin.accountKey);
			Assert.Equal(LoginManager.LoginType.LOGIN_TYPE_ACCOUNT, LoginManager.GetLoginType());
			Assert.Equal(7L, LoginManager.GetAccountID());
		}

		// A login the server refuses shows the server's message and the form again; the right
		// password then logs in and the server panel opens.
		[Fact]
		public void AWrongPasswordShowsTheServersMessageAndTheRightOneLogsIn()
		{
			server.Answer(10008, req => ((CSLogin)req).password == "secret"
				? new SCLogin { accountInfo = new PlatformAccount { AccountId = 7 }, accountKey = "key7" }
				: (object)new ErrorMessage { code = "e0008", msg = "Wrong password." });
			LoginMain main = StartLogin();
			Transform camera = GameObject.Find("Camera").transform;

			Tap(main.m_LoginTypeUI, "AccountLogin");
			TestWorld.RunUntil(() => main.m_LoginInfoUI.activeSelf);
			main.m_AccountName.value = "ann";
			main.m_AccountPass.value = "wrong";
			Tap(main.m_LoginInfoUI, "Login");
			TestWorld.RunUntil(() => camera.GetComponentInChildren<MessageBoxController>() != null && main.m_LoginInfoUI.activeSelf);
			Assert.Equal("Wrong password.", camera.GetComponentInChildren<MessageBoxController>().mContent.text);
			Assert.False(main.m_MianUI.activeSelf);
			main.m_AccountPass.value = "secret";
			Tap(main.m_LoginInfoUI, "Login");
			TestWorld.RunUntil(() => main.UIServerAddress.text != string.Empty);

			Assert.Equal(new[] { "wrong", "secret" }, server.Requests(10008).ConvertAll(r => ((CSLogin)r).password));
			Assert.True(main.m_MianUI.activeSelf);
			Assert.False(main.m_LoginInfoUI.activeSelf);
		}

		// The server list holds each zone of the server's list; the zone tapped there shows on the
		// panel and the game begins on it.
		[Fact]
		public void AServerChosenFromTheListIsTheOneTheGameBeginsOn()
		{
			LoginMain main = StartLogin();
			Tap(main.m_LoginTypeUI, "QuickLogin");
			TestWorld.RunUntil(() => main.UIServerAddress.text != string.Empty);
			Tap(main.m_MianUI, "SelectServer");
			Transform grid = main.m_ServerListGrid.transform;
			TestWorld.RunUntil(() => grid.childCount == 2);
			Assert.EndsWith("East", grid.Find("11").GetComponent<ServerListItemUI>().LastLoginRoleName.text);

			grid.Find("11").gameObject.SendMessage("OnClick");
			TestWorld.RunUntil(() => main.UIServerAddress.text == "East");
			Assert.False(main.m_ServerListUI.activeSelf);
			Tap(main.m_MianUI, "BeginGame");
			TestWorld.RunUntil(() => server.Requests(10010).Count == 1);

			Assert.Equal(11, ((CSBeginGame)server.Requests(10010)[0]).zoneId);
		}

		// A saved account goes straight to the server panel; logging out there forgets the account
		// and the login asks for the login type again.
		[Fact]
		public void LoggingOutForgetsTheSavedAccountAndAsksForTheLoginTypeAgain()
		{
			LoginManager.SetLoginType(LoginManager.LoginType.LOGIN_TYPE_ACCOUNT);
			LoginManager.SaveAccountID(7);
			LoginManager.SaveAccountKey("key7");
			GameObject scene = UnityEngine.Object.Instantiate(Resources.Load("Scene/Login")) as GameObject;
			LoginMain main = scene.GetComponentInChildren<LoginMain>();
			TestWorld.RunUntil(() => main.UIServerAddress.text != string.Empty);
			Assert.False(main.m_LoginTypeUI.activeSelf);

			Tap(main.m_MianUI, "Logout");
			TestWorld.RunUntil(() => main.m_LoginTypeUI.activeSelf);

			Assert.False(main.m_MianUI.activeSelf);
			Assert.Equal(LoginManager.LoginType.LOGIN_TYPE_NO, LoginManager.GetLoginType());
			Assert.Equal(-1L, LoginManager.GetAccountID());
			Assert.Equal(string.Empty, LoginManager.GetAccountKey());
		}

		private static void Tap(GameObject panel, string button)
		{
			panel.transform.Find(button).GetComponent<UIButton>().OnClick();
		}

		private static void PressBack()
		{
			Input.PressKey(KeyCode.Escape);
			Engine.Step(0.05f);
			Input.ReleaseKey(KeyCode.Escape);
			Engine.Step(0.05f);
		}

		// A zone list refused with an error reply: the server's message shows, the state's handler is
		// told the request failed and shows its retry box, whose OK asks for the list again.
		[Fact]
		public void ARefusedZoneListShowsTheServersMessageAndTheRetryBoxWhoseOkAsksAgain()
		{
			server.Answer(10002, req => server.Requests(10002).Count == 1
				? new ErrorMessage { code = "e0201", msg = "Busy" }
				: (object)new SCAskZoneList { zoneInfos = { new ConfigZone { ZoneId = 12, ZoneName = "West" } } });
			LoginMain main = StartLogin();
			Transform camera = GameObject.Find("Camera").transform;

			main.m_LoginTypeUI.transform.Find("QuickLogin").GetComponent<UIButton>().OnClick();
			TestWorld.RunUntil(() => camera.GetComponentInChildren<MessageBoxDelegateCtrl>() != null);
			Assert.Equal("Busy", camera.GetComponentInChildren<MessageBoxController>().mContent.text);
			MessageBoxDelegateCtrl retry = camera.GetComponentInChildren<MessageBoxDelegateCtrl>();
			Assert.Equal(LanguageTools.GetText(2805), retry.mContent.text);
			retry.mClick.GetComponent<UIButton>().OnClick();
			TestWorld.RunUntil(() => main.UIServerAddress.text != string.Empty);

			Assert.Equal(2, server.Requests(10002).Count);
			Assert.Equal("West", main.UIServerAddress.text);
		}
	}
}
