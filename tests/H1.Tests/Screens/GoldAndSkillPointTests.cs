using System;
using System.Linq;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.DictEnum;
using UI;
using UnityEngine;
using Xunit;

namespace H1.Tests.Screens
{
	// The gold finger on the GoldHand page and the skill-point purchase on the
	// skill panel of the hero page, each opened on the page manager after the game's data is loaded
	// from a begin-game reply, with the transport pumped by NetTickIns.
	public class GoldAndSkillPointTests : IDisposable
	{
		private const long Now = 1400000000000L;
		private readonly FakeServer server = new FakeServer();

		// VIP level 0 allows 3 gold fingers a day, 20 skill points and 3 skill-point purchases.
		// Hero 3 has the six equipment slots of its quality and the five skill slots the skill panel
		// shows.
		public GoldAndSkillPointTests()
		{
			TestWorld.Reset();
			TestWorld.StaticData(@"
				INSERT INTO Dict_VIP_Level VALUES (1, 0, 100, 'v0');
				INSERT INTO Dict_VIP_Auth VALUES (1, 0, 0, 0, 36, 3, 'int', 0), (2, 0, 0, 0, 60, 20, 'int', 0), (3, 0, 0, 0, 61, 3, 'int', 0), (4, 0, 18, 0, 62, 1, 'int', 0);
				INSERT INTO Dict_Player_Level VALUES (10, 10, 30, 1000, 60, 1000, 10);
				INSERT INTO Dict_Gold_Finger VALUES (1, 1, 10, 1.5), (2, 2, 20, 2), (3, 3, 30, 3);
				INSERT INTO Dict_Star VALUES (1, 1, 0, 0, 0);
				INSERT INTO Dict_Hero_Quality VALUES (1, 'white', 1);
				INSERT INTO Dict_Hero (HeroId, HeroName, HeroSex, CareerId, DefaultStarId, GoldNum, Height, Speed, HalfWidth, ResourceName, TypeClassId) VALUES (3, 'Ann', 'f', 1, 1, 0, 138, 200, 30, 'ann', 0);
				INSERT INTO Dict_Goods VALUES (501, 1, 'Sword', 99, 20, 'A sword', 0, 1, 2, 0, 'sword', 0);
				INSERT INTO Dict_Hero_Quality_Equip VALUES (1, 3, 1, 0, 501), (2, 3, 1, 1, 501), (3, 3, 1, 2, 501), (4, 3, 1, 3, 501), (5, 3, 1, 4, 501), (6, 3, 1, 5, 501);
				INSERT INTO Dict_Hero_Skill (HSId, HeroId, SkillName, SkillSeq, SkillImage) VALUES (30, 3, 's0', 0, 'i0'), (31, 3, 's1', 1, 'i1'), (32, 3, 's2', 2, 'i2'), (33, 3, 's3', 3, 'i3'), (34, 3, 's4', 4, 'i4');");
			server.Answer(10050, r => new SCAskTaskList());
			TestGame.Begin(server, new InstPlayerEconomy { Gold = 1000, Ruby = 1000 }, null, begin =>
			{
				begin.serverTime = Now;
				begin.playerBaseInfo.CycSkillPointTime = Now;
				begin.playerHeros.Add(new InstPlayerHero { PHID = 9, HeroId = 3, StartId = 1, HQId = 1 });
				begin.instGameConfigs.Add(new InstGameConfig { Name = "BuySkillPointCost", NameValue = "50|100|200" });
				begin.instGameConfigs.Add(new InstGameConfig { Name = "BuySkillPointNum", NameValue = "10" });
				// One gold finger and one purchase of skill points used today.
				begin.playerExtendsProps.Add(new InstPlayerExtendsProp { PropId = (int)DictPropEnum.BuyMoney, Times = 1 });
				begin.playerExtendsProps.Add(new InstPlayerExtendsProp { PropId = (int)DictPropEnum.BuySkillPointNum, Times = 1 });
			});
			new GameObject("Net").AddComponent<NetTickIns>();
		}

		public void Dispose()
		{
			server.Dispose();
		}

		[Fact]
		public void GoldFingerPaysTheRubiesOfTheReplyForItsGoldAndPricesTheNextUse()
		{
			server.Answer(10068, r => new SCUseGoldFinger { addGold = 5000, delRuby = 20, critOdds = 2 });
			PageManager.GetInstance().OpenPage("GoldHand", string.Empty);
			GoldHand page = PageManager.GetInstance().currentPageObject.GetComponent<GoldHand>();

			// The second use today costs 20 rubies for level 10's 1000 gold at odds 2.
			TestWorld.RunUntil(() => page.costLabel.text == "20");
			Assert.Equal("2000", page.goldLabel.text);
			Assert.Equal(string.Format(LanguageTools.GetText(2202), 2, 3), page.countDescLabel.text);
			page.btn.gameObject.SendMessage("OnClick");
			TestWorld.RunUntil(() => page.result.activeSelf);

			Assert.IsType<CSUseGoldFinger>(Assert.Single(server.Requests(10068)));
			Assert.Equal(new[] { 6000, 980 }, new[] { global::StaticData.userData.Gold, global::StaticData.userData.Ruby });
			Assert.Equal(new object[] { "5000", "2", true }, new object[] { page.gold.text, page.times.text, page.times.gameObject.activeSelf });
			// Once the result has played, the page waits again with one use fewer at the third price.
			TestWorld.RunUntil(() => !page.result.activeSelf && page.btn.isEnabled);
			Assert.Equal(new[] { "30", "3000" }, new[] { page.costLabel.text, page.goldLabel.text });
			Assert.Equal(string.Format(LanguageTools.GetText(2202), 1, 3), page.countDescLabel.text);
		}

		[Fact]
		public void BuyingSkillPointsPaysThePriceOfThePurchaseAndGivesThePoints()
		{
			server.Answer(10080, r => new SCBuySkillPoint());
			PageManager.GetInstance().OpenPage("HeroInfoWindow", "heroId=3&status=" + (int)HeroInfoWindow.HeroInfoWindowStatus.ENUM_SKILL);
			HeroSkillWindow window = PageManager.GetInstance().currentPageObject.GetComponentInChildren<HeroSkillWindow>();

			// With no points left the panel offers the second purchase at its price.
			UILabel buy = window.buySkillPointObj.GetComponent<UILabel>();
			TestWorld.RunUntil(() => buy.text == string.Format(LanguageTools.GetText(4060), 100));
			buy.gameObject.SendMessage("OnClick");
			MessageBoxWidth2BtnController box = GameObject.Find("Camera").GetComponentInChildren<MessageBoxWidth2BtnController>();
			Assert.Equal(string.Format(LanguageTools.GetText(4120), 10, 100, 1), box.mContent.text);
			GameObject ok = new[] { box.mClickConfirm, box.mClickCancel }.Single(b => b.GetComponentInChildren<UILabel>().text == LanguageTools.GetText(2010));
			ok.SendMessage("OnClick");
			TestWorld.RunUntil(() => window.useSkillPointInfoObj.activeSelf);

			Assert.IsType<CSBuySkillPoint>(Assert.Single(server.Requests(10080)));
			Assert.Equal(new[] { 900, 10, 2 }, new[] { global::StaticData.userData.Ruby, global::StaticData.userData.SkillPoint, global::StaticData.userData.SkillBoughtCount });
			Assert.Equal(string.Format(LanguageTools.GetText(4061), 10, 200), window.useSkillPointInfoObj.GetComponent<UILabel>().text);
			Assert.False(window.noEnoughSkillPointInfoObj.activeSelf);
		}
	}
}
