/*
 * Checks the arena page and the tomb's mine page against canned server replies. Each test
 * registers replies by message id, opens a page through PageManager and steps the world with
 * RunUntil until the page reflects the reply. It then compares labels, static game state and the
 * requests the server recorded. The constructor loads one hero, two mines and two search-cost
 * rows, and begins the game with 1000 gold before any page opens. Rival and Mine build reply
 * objects, and ShownMap reads the single map under the page's show object.
 */
using System;
using System.Linq;
using Com.Cyvenex.H1.Communication;
using UI;
using UnityEngine;
using Xunit;

namespace H1.Tests.Screens
{
	// The arena and the tomb's mines, opened on the page manager after the game's
	// data is loaded from a begin-game reply, with the transport pumped by NetTickIns.
	public class ArenaAndMineralTests : IDisposable
	{
		/// <summary>
		/// Each fact gets its own server, which Dispose stops.
		/// </summary>
		private readonly FakeServer server = new FakeServer();

		public ArenaAndMineralTests()
		{
			TestWorld.Reset();
			// Hero 3 is both the arena defender and the mine defender; the two search-cost rows
			// give the tomb test its first search cost of 50 and its next of 80.
			TestWorld.StaticData(@"
				INSERT INTO Dict_VIP_Level VALUES (1, 0, 100, 'v0');
				INSERT INTO Dict_VIP_Auth VALUES (1, 0, 0, 0, 87, 2, 'int', 0);
				INSERT INTO Dict_Player_Level VALUES (10, 10, 30, 1000, 60, 5, 10);
				INSERT INTO Dict_Star VALUES (1, 1, 0, 0, 0);
				INSERT INTO Dict_Hero_Quality VALUES (1, 'white', 1);
				INSERT INTO Dict_Hero (HeroId, HeroName, HeroSex, CareerId, DefaultStarId, DefaultSTR, DefaultAGI, DefaultINT, DefaultPhyATK, DefaultMagATK, DefaultPhyDEF, DefaultMagDEF, DefaultHP, DefaultPhyCrit, GoldNum, BattlePos, Height, Speed, HalfWidth, ResourceName, TypeClassId)
					VALUES (3, 'Cid', 'm', 1, 1, 10, 10, 10, 10, 0, 0, 0, 100, 0, 0, 1, 138, 200, 30, 'cid', 0);
				INSERT INTO Dict_Mineral VALUES (1, 'Gold mine', 0, 88, 2, 12, 0, 0, 0, 0, 10, 1, 'mine_gold', 0, 0),
					(2, 'Ruby mine', 0, 89, 1, 5, 0, 0, 0, 0, 10, 1, 'mine_ruby', 0, 0);
				INSERT INTO Dict_Search_Cost VALUES (1, 1, 0, 3, 50), (2, 2, 0, 3, 80);");
			server.Answer(10050, r => new SCAskTaskList());
			TestGame.Begin(server, new InstPlayerEconomy { Gold = 1000 });
			new GameObject("Net").AddComponent<NetTickIns>();
		}

		public void Dispose()
		{
			server.Dispose();
		}

		private static PlayerInfoItem Rival(long id, string name, int rank)
		{
			// Derives the other fields from the id so each rival's labels differ: id 1 gives PLId
			// 21 and fightPower 1000, and id 2 gives 22 and 2000.
			return new PlayerInfoItem { PId = id, playerName = name, PLId = 20 + (int)id, fightPower = 1000 * (int)id, rank = rank };
		}

		[Fact]
		public void ArenaShowsTheRankTheAttacksLeftTheRivalsAndTheDefenceOfTheReply()
		{
			server.Answer(10094, r => new SCIntoArena
			{
				totalAttackNum = 5,
				haveAttackNum = 2,
				rankNum = 12,
				playerInfos = { Rival(1, "Bob", 9), Rival(2, "Dan", 10), Rival(3, "Eve", 11) },
				playerArenaTeams = { new InstPlayerArenaTeam { PId = 1, HeroId = 3 }, new InstPlayerArenaTeam { PId = 1, HeroId = 3 } }
			});
			PageManager.GetInstance().OpenPage("Pvp", string.Empty);
			Pvp pvp = PageManager.GetInstance().currentPageObject.GetComponent<Pvp>();

			// Waits on the third rival's row because the rows fill only after the reply has
			// arrived.
			TestWorld.RunUntil(() => pvp.rankIDshow[2].text == "Eve" && pvp.content[2].activeSelf);
			Assert.Equal("12", pvp.rank.text);
			Assert.Equal(12, global::StaticData.ArenaRank);
			// The attacks left are 5 total minus 2 used, which is 3, shown inside the first colour
			// tag and followed by "/5".
			Assert.Equal("[fc3937]3[-][532901]/5[-]", pvp.atkcountnum.text);
			Assert.Equal(new[] { "Bob", "Dan", "Eve" }, pvp.rankIDshow.Select(l => l.text));
			Assert.Equal(new[] { "9", "10", "11" }, pvp.rankshow.Select(l => l.text));
			// ranknow[0] holds the first rival's PLId 21, and atkcount[1] holds the second rival's
			// fightPower 2000.
			Assert.Equal(new[] { "21", "2000" }, new[] { pvp.ranknow[0].text, pvp.atkcount[1].text });
			Assert.Equal(new long[] { 1, 2, 3 }, pvp.content.Select(c => c.GetComponent<PvpRival>().playerId));
			// The defence shows each hero once.
			Assert.Equal(new[] { 3 }, global::StaticData.defenseHeroIds);
			TestWorld.RunUntil(() => pvp.pvpGrid.GetChildList().size == 1);
			// The grid portrait uses hero 3's ResourceName, "cid", as its sprite.
			Assert.Equal("cid", pvp.pvpGrid.GetChildList()[0].GetComponent<PortraitIcon>().avatar.spriteName);
		}

		private static Com.Cyvenex.H1.Communication.MineralInfo Mine(long id, int mineral, int type)
		{
			// Every mine built here has the same cd; only the id, the mineral and the type vary.
			return new Com.Cyvenex.H1.Communication.MineralInfo { PMId = id, MId = mineral, Type = type, cd = 600000 };
		}

		private static MineralMap ShownMap(GumuPage gumu)
		{
			// Returns null unless exactly one child sits under m_goShow, so a wait on a map fails
			// while none or several are present.
			return gumu.m_goShow.transform.childCount == 1 ? gumu.m_goShow.transform.GetChild(0).GetComponent<MineralMap>() : null;
		}

		[Fact]
		public void TombShowsTheMinesOfTheReplyAndASearchShowsTheFoundMine()
		{
			// As in a new run: no mine list yet and no search made.
			global::StaticData.gumuData = null;
			// With the count at zero, the first search costs the first row's 50.
			global::StaticData.searchMineralCount = 0;
			server.Answer(10130, r => new SCAskPlayerMineralList { hasDefendPower = 1, mineralInfos = { Mine(7, 1, 1) } });
			PageManager.GetInstance().OpenPage("GumuPage", string.Empty);
			GumuPage gumu = PageManager.GetInstance().currentPageObject.GetComponent<GumuPage>();

			// The cost label and the map come from different steps, so the wait checks both.
			TestWorld.RunUntil(() => ShownMap(gumu) != null && gumu.m_labelMineralCost.text == "50");
			Assert.Single(server.Requests(10130));
			Assert.Equal(7, Assert.Single(global::StaticData.gumuData.lsMInfo).PMId);
			Assert.Equal(7, ShownMap(gumu).mine.PMId);
			Assert.True(gumu.m_goHasAttackedBtn.activeSelf);
			Assert.True(gumu.myPlayer.gameObject.activeSelf);

			// The found mine has one living defender.
			Com.Cyvenex.H1.Communication.MineralInfo found = Mine(9, 2, 2);
			Com.Cyvenex.H1.Communication.MineralDefender defender = new Com.Cyvenex.H1.Communication.MineralDefender
			{
				playerName = "Rex",
				playerLev = 12,
				defenders = new InstPlayerLookDefender { PId = 5, MNum = 1 },
				defenderFightObj = new PlayerFightingObj()
			};
			defender.defenderFightObj.heroInfos.Add(new HeroInfo { instPlayerHeros = new InstPlayerHero { HeroId = 3, FightPower = 700 }, spareHP = 80 });
			found.defenders.Add(defender);
			server.Answer(10132, r => new SCSearchMineral { searchInfo = found });
			// A player who cannot pay the search is told so and nothing is asked.
			global::StaticData.userData.Gold = 40;
			gumu.searchBtn.GetComponent<UIButton>().OnClick();
			// The refused search shows a popup under the camera with text 2519 before any request
			// is sent.
			Assert.Equal(LanguageTools.GetText(2519), GameObject.Find("Camera").GetComponentInChildren<PopupTextBox>().mContent.GetComponent<UILabel>().text);
			Assert.Empty(server.Requests(10132));
			global::StaticData.userData.Gold = 1000;
			gumu.searchBtn.GetComponent<UIButton>().OnClick();
			// Waits for the found mine to become the shown map and for the search button to come
			// back.
			TestWorld.RunUntil(() => ShownMap(gumu) != null && ShownMap(gumu).mine.PMId == 9 && gumu.searchBtn.activeSelf);

			Assert.Single(server.Requests(10132));
			// The found mine is appended after mine 7, 50 gold is taken and the search count rises
			// to 1, so the cost label then reads "80".
			Assert.Equal(new long[] { 7, 9 }, global::StaticData.gumuData.lsMInfo.Select(m => m.PMId));
			Assert.Equal(1000 - 50, global::StaticData.userData.Gold);
			Assert.Equal(1, global::StaticData.searchMineralCount);
			Assert.Equal("Rex", ShownMap(gumu).mine.GetDefenderById(1).sName);
			Assert.True(gumu.minePlayer.gameObject.activeSelf);
			TestWorld.RunUntil(() => gumu.m_labelMineralCost.text == "80");

			// A search the server refuses ends too: the search button is back and nothing is paid.
			server.Answer(10132, r => new ErrorMessage { code = "e0001", msg = "Busy" });
			gumu.searchBtn.GetComponent<UIButton>().OnClick();
			// Waits for the second, refused search request and for the button to return.
			TestWorld.RunUntil(() => server.Requests(10132).Count == 2 && gumu.searchBtn.activeSelf);
			Assert.Equal(1000 - 50, global::StaticData.userData.Gold);
			Assert.Equal(1, global::StaticData.searchMineralCount);

			// A history the server refuses goes back to waiting: a search is asked again.
			server.Answer(10144, r => new ErrorMessage { code = "e0001", msg = "Busy" });
			gumu.battleHistoryBtn.GetComponent<UIButton>().OnClick();
			TestWorld.RunUntil(() => server.Requests(10144).Count == 1);
			// Search is tapped on every step of the wait until a third request appears, so the
			// test passes as soon as the page accepts a search again.
			TestWorld.RunUntil(() => { gumu.searchBtn.GetComponent<UIButton>().OnClick(); return server.Requests(10132).Count == 3; });
		}

		[Fact]
		public void TombWhoseMineListIsRefusedShowsNoMineAndStillSearches()
		{
			// With no mine list loaded, opening the page must ask for one.
			global::StaticData.gumuData = null;
			server.Answer(10130, r => new ErrorMessage { code = "e0001", msg = "Busy" });
			server.Answer(10132, r => new SCSearchMineral { searchInfo = Mine(9, 2, 2) });
			PageManager.GetInstance().OpenPage("GumuPage", string.Empty);
			GumuPage gumu = PageManager.GetInstance().currentPageObject.GetComponent<GumuPage>();

			// Even a refused list leaves gumuData set, holding no mines.
			TestWorld.RunUntil(() => global::StaticData.gumuData != null);
			Assert.Empty(global::StaticData.gumuData.lsMInfo);
			// Taps search on every step until the first search request goes out.
			TestWorld.RunUntil(() => { gumu.searchBtn.GetComponent<UIButton>().OnClick(); return server.Requests(10132).Count == 1; });
			// The found mine is shown even though the list was refused.
			TestWorld.RunUntil(() => ShownMap(gumu) != null && ShownMap(gumu).mine.PMId == 9);
		}
	}
}
