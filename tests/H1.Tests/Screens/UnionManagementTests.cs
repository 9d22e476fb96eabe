using System;
using Com.Cyvenex.H1.Communication;
using UI;
using UnityEngine;
using Xunit;

namespace H1.Tests.Screens
{
	// Union management (job 47): the union page opened from the side menu's Union button, a union
	// created there, its applications handled through the manager window.
	public class UnionManagementTests : IDisposable
	{
		private const int Emblem = 601;
		private readonly FakeServer server = new FakeServer();

		public UnionManagementTests()
		{
			TestWorld.Reset();
			// Roles as DictUnionRoleEnum (0 leader, 2 member); right 0 opens the applications.
			TestWorld.StaticData($@"
				INSERT INTO Dict_VIP_Level VALUES (1, 0, 100, 'v0');
				INSERT INTO Dict_Player_Level VALUES (10, 10, 30, 1000, 60, 5, 10);
				INSERT INTO Dict_Goods VALUES ({Emblem}, 8, 'Wolf', 1, 0, '', 0, 1, 1, 0, 'wolf', 0);
				INSERT INTO Dict_Union_Role VALUES (0, 'Leader', 'LEADER'), (2, 'Member', 'MEMBER');
				INSERT INTO Dict_Union_Role_Manager VALUES (1, 0, 0);");
		}

		public void Dispose()
		{
			server.Dispose();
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

		private static void Tap(Transform root, string path)
		{
			root.Find(path).gameObject.SendMessage("OnClick");
		}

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
			Tap(manager, "Slider/MenuHead/Head");
			Tap(manager, "Slider/MenuHead/Menu/Union");
			Transform page = PageManager.GetInstance().currentPageObject.transform;
			Assert.Equal("GroupPage", page.name);
			TestWorld.RunUntil(() => page.Find("PartIn/CreateTab/Label").GetComponent<UILabel>().text != string.Empty);

			Tap(page, "PartIn/CreateTab");
			page.Find("PartIn/Create/Input").GetComponent<UIInput>().value = "Wolves";
			Tap(page, "PartIn/Create/TagBtn");
			Tap(page, "HeadChose/Grid/" + Emblem);
			Tap(page, "PartIn/Create/Confirm");
			TestWorld.RunUntil(() => page.Find("Content").gameObject.activeSelf);
			Tap(page, "Content/ManagerBtn");
			Tap(page, "Content/Manager/Apply");
			TestWorld.RunUntil(() => page.Find("Content/ApplyWindow/Grid").childCount == 1);
			Transform apply = page.Find("Content/ApplyWindow/Grid").GetChild(0);
			Assert.Equal("Cedar", apply.Find("Name").GetComponent<UILabel>().text);
			Tap(apply, "Agree");
			TestWorld.RunUntil(() => page.Find("Content/Grid").GetComponent<SimpleGrid>().childList.Count == 2);

			CSConfirmApply sent = (CSConfirmApply)Assert.Single(server.Requests(10174));
			Assert.Equal(new long[] { 9, 77, 1 }, new long[] { sent.applyId, sent.unionId, sent.yesOrno });
			Assert.Empty(global::StaticData.unionData.MyUnionApplyList);
			Assert.Equal("2/0", page.Find("Content/Members").GetComponent<UILabel>().text);
			MemberListItem cedar = page.Find("Content/Grid").GetComponent<SimpleGrid>().childList[1].GetComponent<MemberListItem>();
			Assert.Equal("Cedar", cedar.txtOfficer.GetComponent<UILabel>().text);
		}
	}
}
