using System;
using Com.Cyvenex.H1.Communication;
using UI;
using UnityEngine;
using Xunit;

namespace H1.Tests.Screens
{
	// The union page, opened on the page manager after the game's data is loaded
	// from a begin-game reply, with the transport pumped by NetTickIns.
	public class UnionTests : IDisposable
	{
		private const int Emblem = 601;
		private readonly FakeServer server = new FakeServer();

		public UnionTests()
		{
			TestWorld.Reset();
			// Roles as DictUnionRoleEnum (0 leader, 2 member); right 0 opens the applications, right 2 the notice.
			TestWorld.StaticData($@"
				INSERT INTO Dict_VIP_Level VALUES (1, 0, 100, 'v0');
				INSERT INTO Dict_Player_Level VALUES (10, 10, 30, 1000, 60, 5, 10);
				INSERT INTO Dict_VIP_Auth VALUES (1, 0, 0, 0, 92, 5, 'int', 0);
				INSERT INTO Dict_Goods VALUES ({Emblem}, 8, 'Wolf', 1, 0, '', 0, 1, 1, 0, 'wolf', 0);
				INSERT INTO Dict_Union_Role VALUES (0, 'Leader', 'LEADER'), (2, 'Member', 'MEMBER');
				INSERT INTO Dict_Union_Role_Manager VALUES (1, 0, 0), (2, 0, 5), (3, 2, 1), (4, 0, 2);");
		}

		public void Dispose()
		{
			UnionData.CreateUnionCost = 0;
			server.Dispose();
		}

		private Transform Open()
		{
			PageManager.GetInstance().OpenPage("GroupPage", string.Empty);
			new GameObject("Net").AddComponent<NetTickIns>();
			return PageManager.GetInstance().currentPageObject.transform;
		}

		private static void Click(Transform page, string path)
		{
			page.Find(path).gameObject.SendMessage("OnClick");
		}

		private static UnionPlayerInfo Member(long id, string name, int role)
		{
			return new UnionPlayerInfo { player = new InstPlayer { PId = id, NickName = name, PLId = 10 }, unionPlayer = new InstUnionPlayer { PId = id, UId = 77, URId = role } };
		}

		private static UnionShow Wolves(params UnionPlayerInfo[] members)
		{
			UnionShow show = new UnionShow { union = new InstUnion { UId = 77, UnionName = "Wolves", UnionIcon = Emblem, CurUnionNum = members.Length } };
			show.info.AddRange(members);
			return show;
		}

		[Fact]
		public void CreatingAUnionWithAChosenEmblemMakesThePlayerItsLeaderAndPaysTheCost()
		{
			// Nothing in the program sets the cost; the game's configuration would.
			UnionData.CreateUnionCost = 300;
			TestGame.Begin(server, new InstPlayerEconomy { Gold = 1000, Ruby = 1000 });
			server.Answer(10166, r => new SCCreateUnion
			{
				unionShow = new UnionShow
				{
					union = new InstUnion { UId = 77, UnionName = "Wolves", UnionIcon = Emblem, UAId = 2, LimitLev = 1000, CurUnionNum = 1 },
					info = { new UnionPlayerInfo { player = new InstPlayer { PId = 1, NickName = "Ann", PLId = 10 }, unionPlayer = new InstUnionPlayer { PId = 1, UId = 77, URId = 0 } } }
				}
			});
			Transform page = Open();
			CreateSubInfo create = page.Find("PartIn/Create").GetComponent<CreateSubInfo>();

			// Not in a union: the page shows the join list; the create tab shows the cost.
			TestWorld.RunUntil(() => page.Find("PartIn/CreateTab/Label").GetComponent<UILabel>().text != string.Empty);
			Assert.False(page.Find("Content").gameObject.activeSelf);
			Click(page, "PartIn/CreateTab");
			TestWorld.RunUntil(() => create.money.GetComponent<UILabel>().text == "300");
			create.inputName.GetComponent<UIInput>().value = "Wolves";
			Click(page, "PartIn/Create/TagBtn");
			GroupHeadChoseWindow chooser = page.Find("HeadChose").GetComponent<GroupHeadChoseWindow>();
			chooser.gameObject.SendMessage("OnIconClick", Assert.Single(chooser.simpleGrid.childList));
			Click(page, "PartIn/Create/Confirm");
			TestWorld.RunUntil(() => global::StaticData.unionData.InMyUnion);

			CSCreateUnion sent = (CSCreateUnion)Assert.Single(server.Requests(10166));
			Assert.Equal(new object[] { "Wolves", Emblem }, new object[] { sent.unionName, sent.unionIcon });
			Assert.Equal(1000 - 300, global::StaticData.userData.Ruby);
			Assert.Equal(new object[] { 77L, "Wolves" }, new object[] { global::StaticData.unionData.MyUnion.UnionId, global::StaticData.unionData.MyUnion.UnionName });
			// The leader's rights are those of role 0.
			Assert.Equal(new[] { 0, 5, 2 }, global::StaticData.unionData.UnionBuildingLevel);
			// The page now shows the union with its one member.
			Assert.True(page.Find("Content").gameObject.activeSelf);
			Assert.False(page.Find("PartIn").gameObject.activeSelf);
			Assert.Equal("Wolves", page.Find("Content/Title").GetComponent<UILabel>().text);
			MemberListItem member = Assert.Single(page.Find("Content/Grid").GetComponent<SimpleGrid>().childList).GetComponent<MemberListItem>();
			Assert.Equal(new[] { "Ann", "Leader" }, new[] { member.txtOfficer.GetComponent<UILabel>().text, member.txtPosition.GetComponent<UILabel>().text });
		}

		[Fact]
		public void WorshipWindowShowsTheDaysCountAndClaimingPaysTheReward()
		{
			TestGame.Begin(server, new InstPlayerEconomy { Gold = 1000 }, new UnionInfo { unionId = 77, unionName = "Wolves" });
			server.Answer(10190, r => new SCGetWorshipInfo
			{
				remainTimes = 3,
				rewards = { new UnionReward { classId = 0, propId = 2, valNum = 9 }, new UnionReward { classId = 0, propId = 1, valNum = 40 } }
			});
			server.Answer(10188, r => new SCWorshipGet());
			Transform page = Open();
			WorshipWindow worship = page.Find("Content/Worship").GetComponent<WorshipWindow>();

			Assert.Equal("Wolves", page.Find("Content/Title").GetComponent<UILabel>().text);
			Click(page, "Content/WorshipBtn");
			TestWorld.RunUntil(() => worship.MyWorshipNum.GetComponent<UILabel>().text == "40");
			Assert.Equal(string.Format(LanguageTools.GetText(4233), 3, 5), worship.WorShipNum.GetComponent<UILabel>().text);
			Assert.True(worship.GetRewardButton.activeSelf);

			Click(page, "Content/Worship/Get");
			TestWorld.RunUntil(() => worship.GetRewardWin.activeSelf);
			Assert.Single(server.Requests(10188));
			Assert.Equal(1000 + 40, global::StaticData.userData.Gold);
			Assert.Equal("40", worship.GetRewardWin.GetComponent<GetWorshipRewardWindow>().txtRewardEnergy.GetComponent<UILabel>().text);
			Assert.Equal("0", worship.MyWorshipNum.GetComponent<UILabel>().text);
			Assert.False(worship.GetRewardButton.activeSelf);
		}

		// Union management: the page opened from the side menu's Union button, a union created
		// there, its applications handled through the manager window.
		[Fact]
		public void TheLeaderAgreesToAnApplicationAndTheApplicantJoinsTheMemberList()
		{
			TestGame.Begin(server, new InstPlayerEconomy { Gold = 1000 });
			new GameObject("Net").AddComponent<NetTickIns>();
			server.Answer(10166, r => new SCCreateUnion { unionShow = Wolves(Member(1, "Ann", 0)) });
			server.Answer(10170, r => new SCAskUnionApply
			{
				info = { new UnionApplyInfo { player = new InstPlayer { PId = 9, NickName = "Cedar", PLId = 9 }, unionApply = new InstUnionApply { UAId = 9, PId = 9, UId = 77 } } }
			});
			server.Answer(10174, r => new SCConfirmApply { unionShow = Wolves(Member(1, "Ann", 0), Member(9, "Cedar", 2)) });
			Transform manager = PageManager.GetInstance().transform;
			Click(manager, "Slider/MenuHead/Head");
			Click(manager, "Slider/MenuHead/Menu/Union");
			Transform page = PageManager.GetInstance().currentPageObject.transform;
			Assert.Equal("GroupPage", page.name);
			TestWorld.RunUntil(() => page.Find("PartIn/CreateTab/Label").GetComponent<UILabel>().text != string.Empty);

			Click(page, "PartIn/CreateTab");
			page.Find("PartIn/Create/Input").GetComponent<UIInput>().value = "Wolves";
			Click(page, "PartIn/Create/TagBtn");
			Click(page, "HeadChose/Grid/" + Emblem);
			Click(page, "PartIn/Create/Confirm");
			TestWorld.RunUntil(() => page.Find("Content").gameObject.activeSelf);
			Click(page, "Content/ManagerBtn");
			Click(page, "Content/Manager/Apply");
			TestWorld.RunUntil(() => page.Find("Content/ApplyWindow/Grid").childCount == 1);
			Transform apply = page.Find("Content/ApplyWindow/Grid").GetChild(0);
			Assert.Equal("Cedar", apply.Find("Name").GetComponent<UILabel>().text);
			Click(apply, "Agree");
			TestWorld.RunUntil(() => page.Find("Content/Grid").GetComponent<SimpleGrid>().childList.Count == 2);

			CSConfirmApply sent = (CSConfirmApply)Assert.Single(server.Requests(10174));
			Assert.Equal(new long[] { 9, 77, 1 }, new long[] { sent.applyId, sent.unionId, sent.yesOrno });
			Assert.Empty(global::StaticData.unionData.MyUnionApplyList);
			Assert.Equal("2/0", page.Find("Content/Members").GetComponent<UILabel>().text);
			MemberListItem cedar = page.Find("Content/Grid").GetComponent<SimpleGrid>().childList[1].GetComponent<MemberListItem>();
			Assert.Equal("Cedar", cedar.txtOfficer.GetComponent<UILabel>().text);
		}

		// A leader who logs in again: the begin-game reply names the union only, the page asks for the
		// rest (10164) when it opens.
		[Fact]
		public void ALeaderWhoLogsInAgainSeesTheMembersAndChangesTheNotice()
		{
			TestGame.Begin(server, new InstPlayerEconomy(), new UnionInfo { unionId = 77, unionName = "Wolves" });
			new GameObject("Net").AddComponent<NetTickIns>();
			server.Answer(10164, r => new SCAskUnionInfo { isHaveUion = 1, unionShow = Wolves(Member(1, "Ann", 0), Member(9, "Cedar", 2)) });
			server.Answer(10176, r => new SCModifyUnionNotice());
			Transform manager = PageManager.GetInstance().transform;
			Click(manager, "Slider/MenuHead/Head");
			Click(manager, "Slider/MenuHead/Menu/Union");
			Transform page = PageManager.GetInstance().currentPageObject.transform;
			TestWorld.RunUntil(() => page.Find("Content/Grid").GetComponent<SimpleGrid>().childList.Count == 2);
			Assert.Equal("2/0", page.Find("Content/Members").GetComponent<UILabel>().text);

			Click(page, "Content/ManagerBtn");
			Click(page, "Content/Manager/Notice");
			page.Find("Content/NoticeWindow/Input").GetComponent<UIInput>().value = "Hunt at dawn";
			Click(page, "Content/NoticeWindow/Confirm");
			TestWorld.RunUntil(() => page.Find("Content/Notice").GetComponent<UILabel>().text == "Hunt at dawn");
			Assert.Equal("Hunt at dawn", ((CSModifyUnionNotice)Assert.Single(server.Requests(10176))).unionNotice);
		}
	}
}
