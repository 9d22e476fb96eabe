/*
 * Drives whole battles through the UI against a FakeServer. Each test registers replies by message
 * id, starts the game with Begin, and taps town and picker buttons by their scene paths. Fight
 * then steps the world until the battle reaches its result state. The test checks the requests the
 * server recorded, the battle manager and the static game state. The constructor resets the world
 * and loads the shared static rows before any test runs, and every test sets its own answers
 * before the tap that sends their request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Battle;
using Com.Cyvenex.H1.Communication;
using UI;
using UnityEngine;
using Xunit;

namespace H1.Tests.Battles
{
	// Battles as a player starts them from the town: the page a town button
	// opens, a hero tapped in its picker, the battle run to its end, with the game server answering.
	// Ann (hero 1) beats Bob (hero 2); copy 101's one wave is Ann.
	public class BattleJobTests : IDisposable
	{
		/// <summary>
		/// xUnit builds a new class instance for each fact, so each test gets its own server,
		/// answers and recorded requests.
		/// </summary>
		private readonly FakeServer server = new FakeServer();

		public BattleJobTests()
		{
			// Reset runs first so the static rows below load into a fresh world.
			TestWorld.Reset();
			// The battle rows are extended with the equipment, VIP, level, copy, mine and
			// search-cost rows the town pages read, and every hero's TypeClassId is set to 0.
			TestWorld.StaticData(BattleTests.Rows() + @"
				UPDATE Dict_Hero SET TypeClassId = 0;
				INSERT INTO Dict_Goods VALUES (501, 8, 'a', 99, 20, '', 0, 1, 2, 0, 'a', 0), (502, 8, 'b', 99, 20, '', 0, 1, 2, 0, 'b', 0), (503, 8, 'c', 99, 20, '', 0, 1, 2, 0, 'c', 0),
					(504, 8, 'd', 99, 20, '', 0, 1, 2, 0, 'd', 0), (505, 8, 'e', 99, 20, '', 0, 1, 2, 0, 'e', 0), (506, 8, 'f', 99, 20, '', 0, 1, 2, 0, 'f', 0);
				INSERT INTO Dict_Hero_Quality_Equip VALUES (1, 1, 1, 0, 501), (2, 1, 1, 1, 502), (3, 1, 1, 2, 503), (4, 1, 1, 3, 504), (5, 1, 1, 4, 505), (6, 1, 1, 5, 506),
					(7, 2, 1, 0, 501), (8, 2, 1, 1, 502), (9, 2, 1, 2, 503), (10, 2, 1, 3, 504), (11, 2, 1, 4, 505), (12, 2, 1, 5, 506);
				INSERT INTO Dict_VIP_Level VALUES (1, 0, 100, 'v0');
				INSERT INTO Dict_VIP_Auth VALUES (1, 0, 0, 0, 87, 2, 'int', 0);
				INSERT INTO Dict_Player_Level VALUES (10, 10, 30, 1000, 60, 5, 10);
				INSERT INTO Dict_Level VALUES (1, 1, 100, 1), (35, 35, 100, 1);
				INSERT INTO Dict_Big_Copy VALUES (1, 22, NULL, 'Forest', 1, 1, '');
				INSERT INTO Dict_Copy (CId, CopyName, BCId, CostPower, OrderId) VALUES (101, 'c', 1, 6, 1);
				INSERT INTO Dict_Copy_Lev VALUES (99, 101, 90, 1, 'bg');
				INSERT INTO Dict_Mineral VALUES (1, 'Gold mine', 0, 88, 2, 12, 0, 0, 0, 0, 10, 1, 'mine_gold', 0, 0);
				INSERT INTO Dict_Search_Cost VALUES (1, 1, 0, 3, 50);");
			// These answers are shared by every test, and each returns an empty message of its
			// type.
			server.Answer(10050, r => new SCAskTaskList());
			server.Answer(10160, r => new SCChangeUserGuide { guide = new InstPlayerUserGuide() });
		}

		public void Dispose()
		{
			// Stops the server after each fact, so nothing it holds reaches the next test.
			server.Dispose();
		}

		// The player owns the hero, at level 35 (the mines' heroes) or 1; the teams saved on this
		// device are read as the login's Login2Begin reads them.
		private void Begin(int heroId)
		{
			global::StaticData.LoadCamp();
			// Starts the game with 1000 gold, and the callback adds to the begin-game reply: hero
			// id 1 is given level 35 and any other id level 1.
			TestGame.Begin(server, new InstPlayerEconomy { Gold = 1000 }, null, begin =>
			{
				begin.playerHeros.Add(new InstPlayerHero { HeroId = heroId, StartId = 1, HQId = 1, LevelId = heroId == 1 ? 35 : 1 });
				// The power countdown starts from the power refresh time.
				begin.playerExtendsProps.Add(new InstPlayerExtendsProp { PropId = (int)Com.Cyvenex.H1.DictEnum.DictPropEnum.RefreshPower });
			});
			// The Net and AudioManager objects are made only after the game has begun.
			new GameObject("Net").AddComponent<NetTickIns>();
			GameObject audio = new GameObject("AudioManager");
			// The tag is set before AddComponent, so it is already in place when the component's
			// Awake runs.
			audio.tag = "AudioManager";
			audio.AddComponent<AudioManager>();
		}

		private static void Tap(string path)
		{
			// GameObject.Find returns null for a missing or inactive object, so a wrong or hidden
			// path fails here with a NullReferenceException.
			GameObject.Find(path).SendMessage("OnClick");
		}

		// The picker's first hero is tapped into the team.
		private static void Pick(string picker)
		{
			// Reads the picker's SelectHeroCtrl and clicks its first listed hero; an empty list
			// throws before any click.
			GameObject.Find("PageManager(Clone)/" + picker).GetComponent<SelectHeroCtrl>().scoreCtrl.ListHeroGo[0].SendMessage("OnClick");
		}

		private static BattleManager Fight(string button)
		{
			Tap(button);
			// The whole battle runs inside this one wait. It checks for a manager first because
			// none exists until the tap has built the battle.
			TestWorld.RunUntil(() => BattleManager.GetInstance() != null && BattleManager.GetInstance().pState == BattleStateType.RESULT, 2000);
			return BattleManager.GetInstance();
		}

		private static Transform Result()
		{
			// The result page can still be inactive when the state is RESULT, so this waits again
			// until the page itself is active.
			TestWorld.RunUntil(() => BattleManager.GetInstance().battleUI.resultPage.gameObject.activeSelf);
			return BattleManager.GetInstance().battleUI.resultPage.transform;
		}

		// The stage map from the town, copy 101 on it, the player's hero in its team.
		private void StartStage()
		{
			// The begin-battle reply carries seed "7", which the lose test later finds echoed in
			// the end-battle request.
			server.Answer(10028, r => new SCBeginBattle { seed = "7", battleRandomSeed = 7 });
			// Begin(2) gives the player hero 2 at level 1 against the stage's wave, so this start
			// leads to the losing battle.
			Begin(2);
			Tap("PageManager(Clone)/Town/StageMap");
			// Waits for copy 101's grid cell, which only exists once the stage map page has built
			// its grid.
			TestWorld.RunUntil(() => GameObject.Find("PageManager(Clone)/SelectMap/Normal/Grid/1/101") != null);
			Tap("PageManager(Clone)/SelectMap/Normal/Grid/1/101");
			Pick("BattleBefore");
		}

		[Fact]
		public void AStageBattleLostReportsEveryHeroDeadAndShowsTheLosePage()
		{
			// Only the lose test answers the end-battle request; the quit test leaves it
			// unanswered and checks that it is never sent.
			server.Answer(10030, r => new SCEndBattle { playerExpStr = "0|10", specialShopStr = string.Empty });
			StartStage();
			BattleManager manager = Fight("PageManager(Clone)/BattleBefore/Fight");

			Assert.False(manager.playerWining);
			Assert.Equal(101, ((CSBeginBattle)server.Requests(10028).Single()).copyId);
			CSEndBattle sent = (CSEndBattle)server.Requests(10030).Single();
			// The end report lists the one hero fielded, marked dead with isDead 1, and echoes
			// seed "7" from the begin reply.
			Assert.Equal(new[] { 2 }, sent.battleHeros.Select(h => h.heroId));
			Assert.Equal(1, sent.battleHeros[0].isDead);
			Assert.Equal("7", sent.seed);
			Transform result = Result();
			Assert.True(result.Find("Lose").gameObject.activeSelf);
			Assert.False(result.Find("Win").gameObject.activeSelf);
			// A lost stage leaves copy 101 at zero stars.
			Assert.Equal(0, global::StaticData.allCopys[101].maxStar);

			// Exit on the lose page returns to the pre-battle page, whose Fight button can then be
			// found again.
			result.Find("Lose/Buttons/Exit").gameObject.SendMessage("OnClick");
			Assert.NotNull(GameObject.Find("PageManager(Clone)/BattleBefore/Fight"));
		}

		[Fact]
		public void QuittingABattleFromItsSettingsReturnsToThePageThatStartedIt()
		{
			StartStage();
			Tap("PageManager(Clone)/BattleBefore/Fight");
			// Waits only until BATTLING, not RESULT, so the settings can be opened while the fight
			// is still running.
			TestWorld.RunUntil(() => BattleManager.GetInstance() != null && BattleManager.GetInstance().pState == BattleStateType.BATTLING);
			Tap("Battle(Clone)/BattleUI/Setting");
			Assert.True(BattleManager.GetInstance().battleUI.battleSetting.gameObject.activeSelf);
			Tap("Battle(Clone)/BattleUI/SettingPanel/Quit");

			// Quitting destroys the battle scene, returns to BattleBefore and sends no end-battle
			// request.
			Assert.Null(GameObject.Find("Battle(Clone)"));
			Assert.NotNull(GameObject.Find("PageManager(Clone)/BattleBefore/Fight"));
			Assert.Empty(server.Requests(10030));
		}

		[Fact]
		public void AnArenaAttackFightsTheRivalsHeroesAndShowsTheRankItWins()
		{
			// Rival0 is the reply's only rival, player id 90 at rank 9, while the player stands at
			// rank 12.
			server.Answer(10094, r => new SCIntoArena { totalAttackNum = 5, rankNum = 12, playerInfos = { new PlayerInfoItem { PId = 90, playerName = "Rex", rank = 9 } } });
			server.Answer(10108, r => new SCArenaShowRedPoint());
			// The rival fields hero 2 at level 1 against the player's level-35 hero 1, so this
			// battle is won.
			HeroInfo rival = new HeroInfo { instPlayerHeros = new InstPlayerHero { HeroId = 2, StartId = 1, HQId = 1, LevelId = 1 }, spareHP = 100 };
			server.Answer(10112, r => new SCArenaAttack { playerArenReport = new PlayerFightingObj { heroInfos = { rival } }, seed = "9" });
			server.Answer(10114, r => new SCArenaResult { beforeRank = 12, afterRank = 9, playerArenReport = new InstPlayerArenReport() });
			Begin(1);
			Tap("PageManager(Clone)/Town/Arena");
			// Waits for both the rival's button and for rank 12 to be stored from the into-arena
			// reply.
			TestWorld.RunUntil(() => GameObject.Find("PageManager(Clone)/Pvp/Rival0/Fight") != null && global::StaticData.ArenaRank == 12);
			Tap("PageManager(Clone)/Pvp/Rival0/Fight");
			Pick("SelectHero");
			BattleManager manager = Fight("PageManager(Clone)/SelectHero/Attack");

			Assert.True(manager.playerWining);
			CSArenaAttack attack = (CSArenaAttack)server.Requests(10112).Single();
			Assert.Equal(90, attack.PId);
			Assert.Equal(new[] { 1 }, attack.heroIds);
			CSArenaResult sent = (CSArenaResult)server.Requests(10114).Single();
			// The result report carries result 1 for the win and the attack reply's seed "9".
			Assert.Equal(new object[] { 1, "9" }, new object[] { sent.result, sent.seed });
			// The rank moves from 12 to 9, and the rise of 12 - 9 = 3 is stored in rankUpValue.
			Assert.Equal(new object[] { 9, 3 }, new object[] { global::StaticData.arenaRank, global::StaticData.rankUpValue });
			Assert.True(Result().Find("Win").gameObject.activeSelf);

			// Back on the arena page, the rank-up window shows the ranks once.
			Tap("Battle(Clone)/Result/Win/Buttons/Exit");
			// The rank-up window is only checked after the selection page is closed.
			Tap("PageManager(Clone)/SelectHero/Close");
			PvpRankUpAward award = GameObject.Find("PageManager(Clone)/Pvp").GetComponent<Pvp>().rankUpAward;
			TestWorld.RunUntil(() => award.gameObject.activeSelf);
			// The two labels differ in format: the old rank reads "12" and the new rank is padded
			// to "  9".
			Assert.Equal(new[] { "12", "  9" }, new[] { award.oldRankLabel.text, award.newRankLabel.text });
		}

		// The defence team saved in the picker (10092) is the one the arena page then shows, though the
		// page asks for the arena (10094) again as it shows before the save is sent.
		[Fact]
		public void TheArenaKeepsTheDefenceTeamSavedInThePicker()
		{
			// The server answers each ask with the team saved last; a save's reply comes well after
			// those of the asks it took before it.
			int asked = 0;
			List<int> saved = new List<int>();
			server.Answer(10094, r =>
			{
				// Each ask gets a rank one above the last, so the page's rank label counts the
				// asks answered: "2" means two.
				SCIntoArena reply = new SCIntoArena { totalAttackNum = 5, rankNum = ++asked };
				reply.playerArenaTeams.AddRange(saved.Select(id => new InstPlayerArenaTeam { HeroId = id }));
				return reply;
			});
			server.Answer(10108, r => new SCArenaShowRedPoint());
			server.Answer(10092, r =>
			{
				// The save's answer sleeps 300 ms before it fills saved, so any ask answered in
				// that time still gets an empty team.
				System.Threading.Thread.Sleep(300);
				saved.AddRange(((CSInitArena)r).heroIds);
				return new SCInitArena();
			});
			Begin(1);
			Tap("PageManager(Clone)/Town/Arena");
			Pvp pvp = GameObject.Find("PageManager(Clone)/Pvp").GetComponent<Pvp>();
			// The page's own two asks (OnEnable, DoOpen) are answered before the picker opens.
			TestWorld.RunUntil(() => pvp.rank.text == "2" && global::StaticData.defenseHeroIds.Count == 0);
			Tap("PageManager(Clone)/Pvp/SetDefense");
			Pick("PVPSelectHero");
			Tap("PageManager(Clone)/PVPSelectHero/SetDefense");
			// Waits for exactly one save request and for the page's grid to show one defender, the
			// hero that was picked.
			TestWorld.RunUntil(() => server.Requests(10092).Count == 1 && pvp.pvpGrid.GetChildList().size == 1);

			Assert.Equal(new[] { 1 }, ((CSInitArena)server.Requests(10092)[0]).heroIds);
			// The stored defence is still hero 1 after all the later asks.
			Assert.Equal(new[] { 1 }, global::StaticData.defenseHeroIds);
		}

		[Fact]
		public void AMineAttackBeatsTheDefenderAndReportsBothSidesLife()
		{
			// The search reply's mine has PMId 9 and one defender, player 5 at MNum 1, and the end
			// report is checked against these values.
			Com.Cyvenex.H1.Communication.MineralInfo found = new Com.Cyvenex.H1.Communication.MineralInfo { PMId = 9, MId = 1, Type = 2, cd = 600000 };
			Com.Cyvenex.H1.Communication.MineralDefender defender = new Com.Cyvenex.H1.Communication.MineralDefender
			{
				playerName = "Rex",
				defenders = new InstPlayerLookDefender { PId = 5, MNum = 1 },
				defenderFightObj = new PlayerFightingObj()
			};
			// Rex's defender is a hero the player owns too, at level 1.
			defender.defenderFightObj.heroInfos.Add(new HeroInfo { instPlayerHeros = new InstPlayerHero { HeroId = 1, StartId = 1, HQId = 1, LevelId = 1 }, spareHP = 100 });
			found.defenders.Add(defender);
			server.Answer(10130, r => new SCAskPlayerMineralList());
			server.Answer(10132, r => new SCSearchMineral { searchInfo = found });
			server.Answer(10134, r => new SCBeginAttackMineral());
			// The end-attack reply names PMId 9, the mine found by the search, which afterwards is
			// marked as taken over.
			server.Answer(10136, r => new SCEndAttackMineral { PMId = 9 });
			// As in a new run: no mine list yet and no search made.
			global::StaticData.gumuData = null;
			global::StaticData.searchMineralCount = 0;
			Begin(1);
			Tap("PageManager(Clone)/Town/Mineral");
			// The Cost label reads "50" only once the mine page has loaded its search cost, so the
			// search is not tapped before that.
			TestWorld.RunUntil(() => GameObject.Find("PageManager(Clone)/GumuPage/Search/Cost") != null && GameObject.Find("PageManager(Clone)/GumuPage/Search/Cost").GetComponent<UILabel>().text == "50");
			Tap("PageManager(Clone)/GumuPage/Search");
			TestWorld.RunUntil(() => GameObject.Find("PageManager(Clone)/GumuPage/Show/MineralMap(Clone)/1") != null);
			Tap("PageManager(Clone)/GumuPage/Show/MineralMap(Clone)/1");
			TestWorld.RunUntil(() => GameObject.Find("PageManager(Clone)/GumuPage/MineralEnemyDefend(Clone)/Attack") != null);
			Tap("PageManager(Clone)/GumuPage/MineralEnemyDefend(Clone)/Attack");
			TestWorld.RunUntil(() => GameObject.Find("PageManager(Clone)/MineralSelectAttacks") != null);
			Pick("MineralSelectAttacks");
			BattleManager manager = Fight("PageManager(Clone)/MineralSelectAttacks/ToBattle");

			Assert.True(manager.playerWining);
			// The begin-attack request carries the picked hero 1.
			Assert.Equal(new[] { 1 }, ((CSBeginAttackMineral)server.Requests(10134).Single()).heroCheckInfos.Select(h => h.heroId));
			CSEndAttackMineral sent = (CSEndAttackMineral)server.Requests(10136).Single();
			// The end report names defender MNum 1 of player 5, gives that defender 0 HP and
			// leaves the attacker with HP above 0.
			Assert.Equal(new object[] { 1, 5L }, new object[] { sent.mnum, sent.defender.instPlayers.PId });
			Assert.Equal(0f, sent.defender.heroInfos.Single().spareHP);
			Assert.True(sent.attacker.heroInfos.Single().spareHP > 0);
			Assert.True(global::StaticData.gumuData.lsMInfo.Single(m => m.PMId == 9).isTakeOver);
			Assert.True(Result().Find("Win").gameObject.activeSelf);

			// The mine just taken is the player's: its defender picker starts empty and saves the
			// heroes picked there.
			server.Answer(10138, r => new SCChangeDefendHero());
			Tap("Battle(Clone)/Result/Win/Buttons/Exit");
			Tap("PageManager(Clone)/MineralSelectAttacks/Close");
			TestWorld.RunUntil(() => GameObject.Find("PageManager(Clone)/MineralSelectDefends") != null);
			Pick("MineralSelectDefends");
			Tap("PageManager(Clone)/MineralSelectDefends/SetDefense");
			// Waits for the save request to arrive before checking that it carries the picked
			// hero.
			TestWorld.RunUntil(() => server.Requests(10138).Count == 1);
			Assert.Equal(new[] { 1 }, ((CSChangeDefendHero)server.Requests(10138)[0]).heroIds);
		}
	}
}
