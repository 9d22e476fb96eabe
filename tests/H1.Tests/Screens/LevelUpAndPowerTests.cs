using System;
using System.Linq;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.DictEnum;
using UI;
using UnityEngine;
using Xunit;

namespace H1.Tests.Screens
{
	// The player's level-up popup with the functions the new level opens, reached through
	// the experience of a sweep, and the power regained as the game's time passes, after
	// the game's data is loaded from a begin-game reply, with the transport pumped by NetTickIns.
	public class LevelUpAndPowerTests : IDisposable
	{
		private const long Now = 1400000000000L;
		private const int Copy = 1001, Scroll = 601;
		private readonly FakeServer server = new FakeServer();

		// Level 1 holds 60 power and needs 1000 experience, giving 10 power on leaving it; level 2
		// holds 70. Guide 12 opens at level 2. The player starts at level 1 with 950 experience and
		// 50 power, the power countdown started at the server's time.
		public LevelUpAndPowerTests()
		{
			TestWorld.Reset();
			TestWorld.StaticData($@"
				INSERT INTO Dict_VIP_Level VALUES (1, 0, 100, 'v0');
				INSERT INTO Dict_Player_Level VALUES (1, 1, 30, 1000, 60, 5, 10), (2, 2, 33, 1200, 70, 5, 12), (3, 3, 36, 1400, 80, 5, 14);
				INSERT INTO Dict_User_Guide VALUES (12, 'shop', '1', 3, '2');
				INSERT INTO Dict_User_Guide_Limit VALUES (1, 12, 0, 0, 26, 2);
				INSERT INTO Dict_Goods VALUES ({Scroll}, 4, 'Scroll', 999, 0, '', 0, 0, 1, 0, 'scroll', 0);
				INSERT INTO Dict_Big_Copy VALUES (10, 26, 0, 'Temple', 1, 1, '');
				INSERT INTO Dict_Copy VALUES ({Copy}, 'Temple I', 10, 6, 10, 10, '', 1, 1, 100, 0, 0, 'temple', 0, 0);
				INSERT INTO Dict_Level VALUES (1, 5, 100, 10);");
			server.Answer(10050, r => new SCAskTaskList());
			server.Answer(10108, r => new SCArenaShowRedPoint());
			TestGame.Begin(server, new InstPlayerEconomy { Gold = 1000 }, null, begin =>
			{
				begin.serverTime = Now;
				begin.playerBaseInfo.PLId = 1;
				begin.playerBaseInfo.CurrentPower = 50;
				begin.playerBaseInfo.PCurrentExp = 950;
				begin.playerGoods.Add(new InstPlayerGoods { PGId = 6010, PId = 1, GoodsId = Scroll, StackNum = 5 });
				begin.playerCopys.Add(new InstPlayerCopy { CId = Copy, Star = 3, PlayerTimes = 1 });
				begin.playerExtendsProps.Add(new InstPlayerExtendsProp { PropId = (int)DictPropEnum.RefreshPower, Time = Now });
			});
			new GameObject("Net").AddComponent<NetTickIns>();
		}

		public void Dispose()
		{
			server.Dispose();
		}

		[Fact]
		public void SweepExperienceCrossingALevelShowsTheLevelUpWindowAndThenTheOpenedFunction()
		{
			server.Answer(10032, r => new SCJumpBattle { jumpResult = { new JumpCopyResult { battleOrder = 1, playerAddExp = 100, addMoney = 100 } } });
			PageManager.GetInstance().OpenPage("SweepControl", SweepControl.GetOptions(Copy, 1));
			Transform camera = GameObject.Find("Camera").transform;
			TestWorld.RunUntil(() => camera.GetComponentInChildren<TeamLevelUpPopWindow>() != null);

			UserData user = global::StaticData.userData;
			// 950 + 100 leaves 50 at level 2 with level 1's 10 power given; the sweep's 6 are paid after.
			Assert.Equal(new[] { 2, 50, 70, 1200, 50 - 6 + 10 }, new[] { user.Level, user.Exp, user.PowerMax, user.LevelExpMax, user.CurrentPower });
			TeamLevelUpPopWindow window = camera.GetComponentInChildren<TeamLevelUpPopWindow>();
			Assert.Equal(new[] { "1", "2", "50", "60", "60", "70", "60", "70" }, window.valueLabels.Select(l => l.text));
			TestWorld.RunUntil(() => UIEventListener.Get(window.mBG).onClick != null);
			window.mBG.SendMessage("OnClick");
			// The click closes the window and tells of the function level 2 opened.
			TestWorld.RunUntil(() => camera.GetComponentInChildren<TeamLevelUpPopWindow>() == null);
			Assert.Equal(string.Format(LanguageTools.GetText(4272), 2), camera.GetComponentInChildren<NewFunOpenWindow>().mDesc.text);
		}

		[Fact]
		public void PowerComesBackOneEverySixMinutesOfGameTimeUpToTheLevelsMaximum()
		{
			UserData user = global::StaticData.userData;
			TestWorld.RunUntil(() => Time.realtimeSinceStartup >= 350f, 35, 10f);
			Assert.Equal(50, user.CurrentPower);
			TestWorld.RunUntil(() => user.CurrentPower == 51, 10, 1f);
			// Ten more countdowns fill the level's 60 and no more.
			TestWorld.RunUntil(() => Time.realtimeSinceStartup >= 360f * 12, 400, 10f);
			Assert.Equal(60, user.CurrentPower);
		}
	}
}
