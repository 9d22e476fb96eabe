using System;
using System.Linq;
using Com.Cyvenex.H1.Communication;
using UI;
using UnityEngine;
using Xunit;

namespace H1.Tests.Screens
{
	// The mail box and the task window, opened on the page manager after the
	// game's data is loaded from a begin-game reply, with the transport pumped by NetTickIns.
	public class MailAndTaskTests : IDisposable
	{
		private readonly FakeServer server = new FakeServer();

		public MailAndTaskTests()
		{
			TestWorld.Reset();
			TestWorld.StaticData(@"
				INSERT INTO Dict_VIP_Level VALUES (1, 0, 100, 'v0');
				INSERT INTO Dict_Player_Level VALUES (10, 10, 30, 1000, 60, 5, 10);
				INSERT INTO Dict_Task VALUES (101, 2, 'First blood', '0', 1, 0, 1, 'Win a battle'), (102, 2, 'Collector', '0', 2, 0, 1, 'Own a hero');
				INSERT INTO Dict_Task_Reward VALUES (1, 101, 0, 0, 0, 3, 500, 'int'), (2, 101, 0, 0, 0, 2, 20, 'int');");
			TestGame.Begin(server, new InstPlayerEconomy { Gold = 1000 });
			new GameObject("Net").AddComponent<NetTickIns>();
		}

		public void Dispose()
		{
			server.Dispose();
		}

		private static InstPlayerMailbox Mail(long id, string title)
		{
			return new InstPlayerMailbox { PMId = id, MailType = "0", SendName = "GM", MailTitle = title, SendTIme = 1400000000000L, ReadState = "0" };
		}

		private static InstPlayerTask Task(int id, string state)
		{
			return new InstPlayerTask { PTId = id, TTId = 2, TaskId = id, TaskState = state };
		}

		[Fact]
		public void MailBoxAsksForTheMailAndShowsOneItemPerMailOfTheReply()
		{
			// The first reply holds three mails, the next one two.
			server.Answer(10070, r =>
			{
				SCGetMail reply = new SCGetMail();
				reply.mailBoxs.AddRange(new[] { Mail(31, "Welcome"), Mail(32, "Prize"), Mail(33, "News") }.Skip(server.Requests(10070).Count - 1));
				reply.accessorys.Add(new InstPlayerMailAccessory { PMAId = 1, PMId = 32, ClassId = 0, PropId = 0, ValNum = 100, IsShow = "1" });
				return reply;
			});
			PageManager.GetInstance().OpenPage("MailBox", string.Empty);
			MailBox box = PageManager.GetInstance().currentPageObject.GetComponent<MailBox>();

			// A loopback reply comes in well before the list is filled, 0.35 s after the open.
			TestWorld.RunUntil(() => global::StaticData.allMail.Size == 3, frameSeconds: 0f);
			TestWorld.RunUntil(() => box.grid.GetChildList().size == 3);
			Assert.Single(server.Requests(10070));
			Assert.Equal(new[] { "Welcome", "Prize", "News" }, box.grid.GetChildList().Select(t => t.GetComponent<MailItem>().title.text));

			// Each open asks once, however often the list came before.
			server.Answer(10108, r => new SCArenaShowRedPoint());
			box.OnClickClose();
			TestWorld.RunUntil(() => !box.gameObject.activeSelf);
			PageManager.GetInstance().OpenPage("MailBox", string.Empty);
			TestWorld.RunUntil(() => global::StaticData.allMail.Size == 2, frameSeconds: 0f);
			TestWorld.RunUntil(() => box.grid.GetChildList().size == 2);
			Assert.Equal(2, server.Requests(10070).Count);

			// A refused request leaves the mail that was there.
			server.Answer(10070, r => new ErrorMessage { code = "e0001", msg = "Busy" });
			box.OnClickClose();
			TestWorld.RunUntil(() => !box.gameObject.activeSelf);
			PageManager.GetInstance().OpenPage("MailBox", string.Empty);
			TestWorld.RunUntil(() => server.Requests(10070).Count == 3);
			TestWorld.RunUntil(() => box.grid.GetChildList().size == 2);
			Assert.Equal(2, global::StaticData.allMail.Size);

			// A mail opened again on the kept page shows its attachment once.
			Transform prize = box.grid.GetChildList()[0];
			prize.gameObject.SendMessage("OnClick");
			MailContent content = PageManager.GetInstance().currentPageObject.GetComponent<MailContent>();
			TestWorld.RunUntil(() => content.title.text == "Prize");
			prize.gameObject.SendMessage("OnClick");
			int frames = 0;
			TestWorld.RunUntil(() => ++frames > 3);
			Assert.Single(content._annexContent.gameObject.GetComponentsInChildren<UILabel>(), l => l.text == "100");
		}

		[Fact]
		public void TaskWindowShowsTheAskedTasksAndFinishingOneAppliesTheReply()
		{
			server.Answer(10050, r => new SCAskTaskList { playerTask = { Task(102, "0"), Task(101, "1") } });
			server.Answer(10048, r => new SCFinishTask { playerTask = { Task(101, "2"), Task(102, "1") }, playerExpStr = "120|500" });
			DataMessageTool.AddMessage(DataMessage.ASK_MISSION_STATUS, null);
			TestWorld.RunUntil(() => UITask.GetPlayerTaskByTaskId(101) != null);
			PageManager.GetInstance().OpenPage("MissionWindow", "type=1");
			MissionWindow window = PageManager.GetInstance().currentPageObject.GetComponent<MissionWindow>();

			// A task that can be claimed comes first.
			TestWorld.RunUntil(() => window.mGrid.childList.Count == 2);
			MissionListItem first = window.mGrid.childList[0].GetComponent<MissionListItem>();
			Assert.Equal(new object[] { 101, "First blood", true }, new object[] { first.taskId, first.mTitleText.text, first.mBtn.activeSelf });
			first.gameObject.SendMessage("OnClick");
			TestWorld.RunUntil(() => window.mFinishTaskResultWindow.activeSelf);

			Assert.Equal(101, ((CSFinishTask)Assert.Single(server.Requests(10048))).TaskId);
			Assert.Equal("120/500", window.mFinishTaskResultWindow.GetComponent<FinishTaskResultWindow>().mExpText.text);
			Assert.Equal(2, window.mFinishTaskResultWindow.GetComponent<FinishTaskResultWindow>().mRewardRoot.childCount);
			// The finished task leaves the list; the other one can now be claimed.
			MissionListItem left = Assert.Single(window.mGrid.childList).GetComponent<MissionListItem>();
			Assert.Equal(new object[] { 102, true }, new object[] { left.taskId, left.mBtn.activeSelf });
		}
	}
}
