using System;
using System.Collections;
using System.Text;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.Login;
using UI;
using UnityEngine;
using Xunit;

namespace H1.Tests.Screens
{
	// The sign-in state and the hero skill upgrade, after the game's data is loaded
	// from a begin-game reply, with the transport pumped by NetTickIns.
	public class HeroSkillAndSignInTests : IDisposable
	{
		private readonly FakeServer server = new FakeServer();

		// Hero 1 has the six equipment and five skill slots UIHero fills; the player knows skill 10 (slot 0) at level 1,
		// whose next level costs 100 gold, and level 2 costs 150.
		public HeroSkillAndSignInTests()
		{
			TestWorld.Reset();
			StringBuilder sql = new StringBuilder(@"
				INSERT INTO Dict_VIP_Level VALUES (1, 0, 100, 'v0');
				INSERT INTO Dict_Player_Level VALUES (10, 10, 30, 1000, 60, 5, 10);
				INSERT INTO Dict_Star VALUES (1, 1, 0, 0, 0);
				INSERT INTO Dict_Hero_Quality VALUES (1, 'white', 1);
				INSERT INTO Dict_Level VALUES (1, 5, 100, 1);
				INSERT INTO Dict_Hero (HeroId, HeroName, HeroSex, CareerId, DefaultStarId, DefaultSTR, DefaultAGI, DefaultINT, DefaultPhyATK, DefaultMagATK, DefaultPhyDEF, DefaultMagDEF, DefaultHP, DefaultPhyCrit, GoldNum, BattlePos, Height, Speed, HalfWidth, ResourceName, TypeClassId)
					VALUES (1, 'Ann', 'm', 1, 1, 20, 10, 10, 50, 0, 0, 0, 2000, 0, 0, 1, 138, 200, 30, 'ann', 0);
				INSERT INTO Dict_Goods VALUES (601, 1, 'Sword', 1, 20, 'A sword', 0, 1, 1, 0, 'sword', 0);
				INSERT INTO Dict_Hero_Quality_Equip VALUES (1, 1, 1, 0, 601), (2, 1, 1, 1, 601), (3, 1, 1, 2, 601), (4, 1, 1, 3, 601), (5, 1, 1, 4, 601), (6, 1, 1, 5, 601);
				INSERT INTO Dict_Hero_Skill_Level (HSLId, HSId, Level, CostGold, sp) VALUES (1, 10, 1, 100, 0), (2, 10, 2, 150, 0);");
			for (int seq = 0; seq < 5; seq++)
			{
				sql.Append("INSERT INTO Dict_Hero_Skill (HSId, SCId, HeroId, SkillName, SkillSeq, maxLevel) VALUES (" + (10 + seq) + ", 1, 1, 'skill" + seq + "', " + seq + ", 10);");
			}
			TestWorld.StaticData(sql.ToString());
			server.Answer(10066, r => new SCAskSignInPlayerInfo { info = new InstPlayerExtendsProp { State = "2", Times = 1 } });
			server.Answer(10050, r => new SCAskTaskList());
			new GameObject("Camera");
			NetManager.instance.InitHttp(server.url);
			// The request header after login (Login2Begin.SetNetPostData).
			NetManager.instance.uID = LoginManager.DeviceKey();
			NetManager.instance.h1Ver = global::StaticData.globalVersion;
			SCBeginGame begin = new SCBeginGame { guide = new InstPlayerUserGuide(), union = new UnionInfo() };
			begin.playerBaseInfo = new InstPlayer { PId = 1, NickName = "Ann", PLId = 10, VLId = 1 };
			begin.playerEconomy = new InstPlayerEconomy { Gold = 1000 };
			begin.playerHeros.Add(new InstPlayerHero { PHID = 5, HeroId = 1, StartId = 1, HQId = 1, LevelId = 1 });
			begin.heroSkills.Add(new InstHeroSkill { IHSId = 77, HeroId = 1, HSId = 10, HSLevel = 1 });
			begin.instGameConfigs.Add(new InstGameConfig { Name = "BuySkillPointCost", NameValue = "10|20" });
			begin.rewardItem.AddRange(new[] { Reward(1, 2, 501, 3), Reward(2, 3, 0, 500), Reward(3, 2, 502, 1) });
			IEnumerator init = global::StaticData.AsycInitBaseData(begin);
			while (init.MoveNext())
			{
			}
			ManagerController.instance.LoginToUI();
			new GameObject("Net").AddComponent<NetTickIns>();
		}

		public void Dispose()
		{
			server.Dispose();
		}

		private static DictSignInReward Reward(int day, int classId, int objId, float num)
		{
			return new DictSignInReward { SRId = day, DayNum = day, ClassId = classId, ObjId = objId, ValNum = num, VLId = 1 };
		}

		// The begin-game reply's rewards become one sign-in model per day; the sign-in info asked
		// while the data loads gives the days signed and today's sign type.
		[Fact]
		public void LoadingTheGameAsksTheSignInStateAndKeepsTheRewardOfEachDay()
		{
			TestWorld.RunUntil(() => server.Requests(10066).Count == 1 && global::StaticData.signedCount == 2);

			Assert.Equal(1, global::StaticData.signOnType);
			Assert.Equal(3, global::StaticData.allSigns.Size);
			UISign second = global::StaticData.allSigns[2];
			Assert.Equal(new[] { 2, 3, 0, 500 }, new[] { second.day, second.signType, second.typeId, second.num });
		}

		// The hero page opened on its skill panel shows the known skill; its upgrade asks the server
		// for that skill and, once agreed, raises it a level and takes the level's gold.
		[Fact]
		public void UpgradingASkillOnTheHeroPageRaisesItsLevelAndPaysItsGold()
		{
			server.Answer(10036, r => new SCUpgradeHeroSkill());
			PageManager.GetInstance().OpenPage("HeroInfoWindow", "heroId=1&status=" + (int)HeroInfoWindow.HeroInfoWindowStatus.ENUM_SKILL);
			HeroInfoWindow page = PageManager.GetInstance().currentPageObject.GetComponent<HeroInfoWindow>();
			SkillUpgradeItem item = page.spriteHeroSkill.GetComponent<HeroSkillWindow>().attackSkill01Obj.GetComponent<SkillUpgradeItem>();
			Assert.Equal(new[] { "1", "100" }, new[] { item.levelLabel.text, item.goldLabel.text });

			// The button answers from the item's first frame.
			Engine.Step(0f);
			item.upgradeBtn.SendMessage("OnClick");
			TestWorld.RunUntil(() => item.levelLabel.text == "2");

			Assert.Equal(77L, ((CSUpgradeHeroSkill)Assert.Single(server.Requests(10036))).IHSId);
			UIHeroSkill skill = UIHero.GetHeroById(1).skills[0];
			Assert.Equal(new[] { 2, 150 }, new[] { skill.currentLevel, skill.gold });
			Assert.Equal(1000 - 100, global::StaticData.userData.Gold);
			Assert.Equal("150", item.goldLabel.text);
		}
	}
}
