using System;
using System.Collections;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.Login;
using UnityEngine;

namespace H1.Tests
{
	// The game as the login leaves it, for screen tests (after TestWorld.Reset and TestWorld.StaticData):
	// the transport started on the server the way LoginLogic.ENInitNet starts it with no address, the
	// request header of Login2Begin.SetNetPostData, the player's data loaded from a begin-game reply
	// (player 1 "Ann", level row 10, VIP row 1) and the first page open. more fills in further parts of
	// the reply (heroes, configs, extend props).
	public static class TestGame
	{
		public static void Begin(FakeServer server, InstPlayerEconomy economy, UnionInfo union = null, Action<SCBeginGame> more = null)
		{
			server.Answer(10066, r => new SCAskSignInPlayerInfo { info = new InstPlayerExtendsProp { State = "0" } });
			new GameObject("Camera");
			global::StaticData.checkUrl = server.url;
			NetManager.instance.InitHttp(global::StaticData.checkUrl);
			NetManager.instance.uID = LoginManager.DeviceKey();
			NetManager.instance.h1Ver = global::StaticData.globalVersion;
			SCBeginGame begin = new SCBeginGame { guide = new InstPlayerUserGuide(), union = union ?? new UnionInfo() };
			begin.playerBaseInfo = new InstPlayer { PId = 1, NickName = "Ann", PLId = 10, VLId = 1 };
			begin.playerEconomy = economy;
			if (more != null)
			{
				more(begin);
			}
			IEnumerator init = global::StaticData.AsycInitBaseData(begin);
			while (init.MoveNext())
			{
			}
			ManagerController.instance.LoginToUI();
		}
	}
}
