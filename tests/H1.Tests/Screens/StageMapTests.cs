using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.DictEnum;
using UI;
using UnityEngine;
using Xunit;

namespace H1.Tests.Screens
{
	// The stage map on the SelectMap page and the special daily copies on the
	// SelectTaohua page, opened on the page manager after the game's data is loaded from a
	// begin-game reply; both lead to the BattleBefore page.
	public class StageMapTests : IDisposable
	{
		private readonly FakeServer server = new FakeServer();

		// Normal chapters 1 (copies 101-103, 101 won with 3 stars) and 2 (level 20); daily chapters
		// 31 (temple, copies 3101-3102, 3 times a day) and 32 (dwarf, level 20).
		public StageMapTests()
		{
			TestWorld.Reset();
			TestWorld.StaticData($@"
				INSERT INTO Dict_VIP_Level VALUES (1, 0, 100, 'v0');
				INSERT INTO Dict_Player_Level VALUES (10, 10, 30, 1000, 60, 1000, 10);
				INSERT INTO Dict_Star VALUES (1, 1, 0, 0, 0);
				INSERT INTO Dict_Hero_Quality VALUES (1, 'white', 1);
				INSERT INTO Dict_Hero (HeroId, HeroName, HeroSex, CareerId, DefaultStarId, GoldNum, Height, Speed, HalfWidth, ResourceName, TypeClassId) VALUES (27, 'Log', 'm', 1, 1, 0, 138, 200, 30, 'log', 0), (43, 'Fire', 'm', 1, 1, 0, 138, 200, 30, 'fire', 0);
				INSERT INTO Dict_Big_Copy VALUES (1, {(int)DictClassEnum.NormalCopy}, NULL, 'Forest', 1, 1, ''), (2, {(int)DictClassEnum.NormalCopy}, NULL, 'Desert', 20, 2, ''),
					(31, 26, {(int)DictPropEnum.Temple}, 'Temple', 1, 3, ''), (32, 26, {(int)DictPropEnum.Dwarf}, 'Dwarf', 20, 4, '');
				INSERT INTO Dict_Big_Copy_Limit VALUES (1, 31, 26, 0, 0, 3);
				INSERT INTO Dict_Copy (CId, CopyName, BCId, CostPower, OrderId) VALUES (101, 'c', 1, 6, 1), (102, 'c', 1, 6, 2), (103, 'c', 1, 6, 3), (201, 'c', 2, 6, 1), (3101, 'c', 31, 6, 1), (3102, 'c', 31, 6, 2), (3201, 'c', 32, 6, 1);");
			TestGame.Begin(server, new InstPlayerEconomy(), null, begin => begin.playerCopys.Add(new InstPlayerCopy { CId = 101, Star = 3 }));
		}

		public void Dispose()
		{
			server.Dispose();
		}

		private static Dictionary<string, string> OpenedBattleBefore()
		{
			GameObject page = PageManager.GetInstance().currentPageObject;
			Assert.Equal("BattleBefore", page.name);
			return (Dictionary<string, string>)typeof(Page).GetField("m_Options", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page.GetComponent<BattleBeforeCtrl>());
		}

		[Fact]
		public void StageMapShowsTheLastOpenChapterAndATappedCopyOpensItsBattle()
		{
			PageManager.GetInstance().OpenPage("SelectMap", SelectMap.GetOptionDefault());
			SelectMap page = PageManager.GetInstance().currentPageObject.GetComponent<SelectMap>();

			// Chapter 2 is above the player's level, so the map opens on chapter 1: the won copy
			// and the next one are shown, the third is not open yet.
			TestWorld.RunUntil(() => page.gridMapNormal.transform.childCount == 1 && page.lableNormalTitle.text == "Forest");
			MapControl map = page.gridMapNormal.transform.GetChild(0).GetComponent<MapControl>();
			Assert.Equal(new object[] { "101", true, "102", true, false }, new object[] { map.copyPoints[0].name, map.copyPoints[0].activeSelf, map.copyPoints[1].name, map.copyPoints[1].activeSelf, map.copyPoints[2].activeSelf });
			Assert.False(page.btnMapRight.activeSelf);

			map.copyPoints[1].SendMessage("OnClick");
			Assert.Equal(BattleBeforeCtrl.CreteOptions(BattleBeforeCtrl.BBCCopyType.elite, 1, 102, true), string.Join("&", OpenedBattleBefore().Select(o => o.Key + "=" + o.Value)));
		}

		[Fact]
		public void ALockedDailyChapterOpensItsDescriptionAndAnOpenOnesCopyItsBattle()
		{
			PageManager.GetInstance().OpenPage("SelectTaohua", SelectSpeBase.GetDefault());
			SelectTaohua page = PageManager.GetInstance().currentPageObject.GetComponent<SelectTaohua>();
			// Opened with no chapter, the page starts on its main view with the panel closed.
			TestWorld.RunUntil(() => !page.BeforeUI.gameObject.activeSelf);

			page.YuanmufaGroup.gameObject.SendMessage("OnClick");
			SpeBattleDesc desc = PageManager.GetInstance().currentPageObject.GetComponent<SpeBattleDesc>();
			Assert.Equal("Dwarf", desc.label_title.text);
			desc.Close();
			// The page is opened again behind the description; a frame passes before the next tap.
			Engine.Step(0.05f);

			// The temple's panel lists its copies; once its mask is gone a copy opens its battle.
			page.FirefireGroup.gameObject.SendMessage("OnClick");
			TestWorld.RunUntil(() => page.BeforeUI.gameObject.activeSelf && !page.BeforeUI.IsOpenmask);
			Assert.Equal(new[] { "Temple", "3101", "3102" }, new[] { page.BeforeUI.chapterName.text, page.BeforeUI.copyButtons[0].name, page.BeforeUI.copyButtons[1].name });
			page.ToSelectHero(page.BeforeUI.copyButtons[1]);
			Assert.Equal(BattleBeforeCtrl.CreteOptions(BattleBeforeCtrl.BBCCopyType.cavern, 31, 3102, true), string.Join("&", OpenedBattleBefore().Select(o => o.Key + "=" + o.Value)));

			// A frame on, closing the battle page shows the temple's panel again, made anew, and its other
			// copy opens.
			Engine.Step(0.05f);
			PageManager.GetInstance().currentPageObject.GetComponent<Page>().Close();
			Engine.Step(0.05f);
			TestWorld.RunUntil(() => page.BeforeUI.gameObject.activeSelf && !page.BeforeUI.IsOpenmask);
			page.ToSelectHero(page.BeforeUI.copyButtons[0]);
			Assert.Equal(BattleBeforeCtrl.CreteOptions(BattleBeforeCtrl.BBCCopyType.cavern, 31, 3101, true), string.Join("&", OpenedBattleBefore().Select(o => o.Key + "=" + o.Value)));
		}
	}
}
