using System;
using System.Linq;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.Login;
using UI;
using UnityEngine;
using Xunit;

namespace H1.Tests.Screens
{
	// The hero list and a hero's page from the side menu, and the recharge page
	// from the town, after the game's data is loaded from a begin-game reply; the login's preload
	// builds the hero list items, and the login scene's UI Root hears the platform's answers.
	public class HeroListAndRechargeTests : IDisposable
	{
		private readonly FakeServer server = new FakeServer();

		// Hero 1 is owned at level row 1; hero 2 is not. One recharge offer: 60 gems for 0.99.
		public HeroListAndRechargeTests()
		{
			TestWorld.Reset();
			TestWorld.StaticData(@"
				INSERT INTO Dict_VIP_Level VALUES (1, 0, 100, 'v0');
				INSERT INTO Dict_Player_Level VALUES (10, 10, 30, 1000, 60, 5, 10);
				INSERT INTO Dict_Star VALUES (1, 1, 0, 0, 0);
				INSERT INTO Dict_Hero_Quality VALUES (1, 'white', 1);
				INSERT INTO Dict_Level VALUES (1, 5, 100, 1);
				INSERT INTO Dict_Hero (HeroId, HeroName, HeroSex, CareerId, DefaultStarId, DefaultSTR, DefaultAGI, DefaultINT, DefaultPhyATK, DefaultMagATK, DefaultPhyDEF, DefaultMagDEF, DefaultHP, DefaultPhyCrit, GoldNum, BattlePos, Height, Speed, HalfWidth, ResourceName, TypeClassId)
					VALUES (1, 'Ann', 'm', 1, 1, 20, 10, 10, 50, 0, 0, 0, 2000, 0, 0, 1, 138, 200, 30, 'ann', 0),
					(2, 'Bob', 'm', 1, 1, 20, 10, 10, 50, 0, 0, 0, 2000, 0, 0, 1, 138, 200, 30, 'bob', 0);
				INSERT INTO Dict_Goods VALUES (601, 1, 'Sword', 1, 20, 'A sword', 0, 1, 1, 0, 'sword', 0);
				INSERT INTO Dict_Hero_Quality_Equip VALUES (1, 1, 1, 0, 601), (2, 1, 1, 1, 601), (3, 1, 1, 2, 601), (4, 1, 1, 3, 601), (5, 1, 1, 4, 601), (6, 1, 1, 5, 601);
				INSERT INTO Dict_Hero_Skill (HSId, SCId, HeroId, SkillName, SkillSeq, maxLevel)
					VALUES (10, 1, 1, 's0', 0, 10), (11, 1, 1, 's1', 1, 10), (12, 1, 1, 's2', 2, 10), (13, 1, 1, 's3', 3, 10), (14, 1, 1, 's4', 4, 10);");
			server.Answer(10050, r => new SCAskTaskList());
			new GameObject("UI Root").AddComponent<LoginSDKCallBack>();
			TestGame.Begin(server, new InstPlayerEconomy { Gold = 1000, Ruby = 100 }, more: begin =>
			{
				begin.playerHeros.Add(new InstPlayerHero { PHID = 5, HeroId = 1, StartId = 1, HQId = 1, LevelId = 1 });
				begin.chargeList.Add(new ReChargeList { rechargeItem = new DictRechargeType { RTId = 3, Name = "Pouch", RubyNum = 60, CostMoney = 0.99f } });
			});
			new GameObject("Net").AddComponent<NetTickIns>();
		}

		public void Dispose()
		{
			server.Dispose();
		}

		// The side menu's Heroes button lists the pooled items of the owned heroes; a tap on one opens
		// that hero's page on its main panel.
		[Fact]
		public void TheHeroesButtonListsTheOwnedHeroesAndATapOpensTheHerosPage()
		{
			GameObject preload = new GameObject("PreLoadManager");
			preload.tag = "PreLoadManager";
			preload.AddComponent<PreLoadManager>();
			DataMessageTool.AddMessage(DataMessage.PRELOAD, null);
			TestWorld.RunUntil(() => global::StaticData.PreLoadTotal == 0);

			PageManager.GetInstance().menuHead.transform.Find("Menu/Heroes").GetComponent<UIButton>().OnClick();
			HeroListWindow list = PageManager.GetInstance().currentPageObject.GetComponent<HeroListWindow>();
			Assert.NotNull(list);
			Assert.Null(list.transform.Find("2"));
			Transform item = list.transform.Find("1");
			Assert.Equal("Ann", item.Find("Name").GetComponent<UILabel>().text);

			item.gameObject.SendMessage("OnClick");
			Engine.Step(0.05f);
			HeroInfoWindow page = PageManager.GetInstance().currentPageObject.GetComponent<HeroInfoWindow>();
			Assert.NotNull(page);
			MainHeroWindow main = page.spriteMainHero.GetComponent<MainHeroWindow>();
			Assert.True(main.gameObject.activeInHierarchy);
			Assert.Equal(new[] { "Ann", "5" }, new[] { main.nameLabel.text, main.levelLabel.text });
			Assert.Empty(Engine.errors);
		}

		// The town's Charge button lists the begin-game reply's offers; a tap asks the platform to pay
		// for that offer, the platform answers unpaid, and nothing is credited or asked of the server.
		[Fact]
		public void ATapOnARechargeOfferEndsUnpaidWithNothingCredited()
		{
			PageManager.GetInstance().currentPageObject.transform.Find("Charge").GetComponent<UIButton>().OnClick();
			ChargePage charge = PageManager.GetInstance().currentPageObject.GetComponent<ChargePage>();
			Transform offer = charge.grid.transform.GetChild(0);
			Assert.Equal(new[] { "Pouch", "60", "0.99" }, new[] { "Name", "Ruby", "Cost" }.Select(n => offer.Find(n).GetComponent<UILabel>().text));
			int calls = SDKPlatform.calls.Count;

			offer.gameObject.SendMessage("OnClick");
			for (int frame = 0; frame < 20; frame++)
			{
				Engine.Step(0.05f);
			}

			Assert.Equal("pay", SDKPlatform.calls[calls].Key);
			Assert.Contains("\"productID\":\"3\"", (string)SDKPlatform.calls[calls].Value[0]);
			Assert.Empty(SDKTools.orderList);
			Assert.Empty(server.Requests(10014));
			Assert.Equal(100, global::StaticData.userData.Ruby);
			Assert.Same(charge.gameObject, PageManager.GetInstance().currentPageObject);
			Assert.Empty(Engine.errors);
		}
	}
}
