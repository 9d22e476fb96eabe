// The game server's stand-in: mail, tasks, the sign-in count and the guide steps.
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.DictEnum;

public partial class Player
{
	// A mail as the client reads it: state "0" is unread (ReadState) and not yet taken (GetState).
	// Attachments of class 0 name what they give as the mail page does (AwardIcon.AwardType: 0 gold,
	// 1 rubies, 3 arena points, 4 power, 5 experience); class 2 are goods.
	public void SendMail(MailSetting setting)
	{
		InstPlayerMailbox mail = new InstPlayerMailbox
		{
			PMId = Server.NextId(), PId = Id, MailType = setting.type.ToString(), IsSystem = true, SendName = setting.from, MailTitle = setting.title,
			MailContent = setting.text, SendTIme = Server.Now(), GetState = "0", ReadState = "0", DelState = "1"
		};
		mails.Add(mail);
		foreach (Reward reward in setting.attachments)
		{
			attachments.Add(new InstPlayerMailAccessory { PMAId = Server.NextId(), PMId = mail.PMId, ClassId = reward.classId, ObjId = reward.objId, PropId = reward.propId, ValNum = reward.num, ValType = string.Empty, IsShow = "1" });
		}
	}

	public object AskMail(CSGetMail request)
	{
		SCGetMail reply = new SCGetMail();
		reply.mailBoxs.AddRange(mails);
		reply.accessorys.AddRange(attachments);
		return reply;
	}

	public object ReadMail(CSMailReadState request)
	{
		mails.Find(m => m.PMId == request.PMId).ReadState = "1";
		return new SCMailReadState();
	}

	// A mail's attachments are given once.
	public object TakeAttachments(CSGetMailAccessory request)
	{
		InstPlayerMailbox mail = mails.Find(m => m.PMId == request.PMId);
		if (mail.GetState == "1")
		{
			return Server.Error("e0020", "The attachments of this mail are taken.");
		}
		mail.GetState = "1";
		foreach (InstPlayerMailAccessory attachment in attachments.FindAll(a => a.PMId == request.PMId))
		{
			int num = (int)attachment.ValNum;
			if (attachment.ClassId == (int)DictClassEnum.Goods)
			{
				AddGoods(attachment.ObjId, num);
			}
			else if (attachment.ClassId == (int)DictClassEnum.Player)
			{
				switch (attachment.PropId)
				{
					case 0:
						economy.Gold += num;
						break;
					case 1:
						economy.Ruby += num;
						break;
					case 3:
						economy.PVPPoint += num;
						break;
					case 4:
						info.CurrentPower += num;
						break;
					case 5:
						AddExp(num);
						break;
				}
			}
		}
		return new SCGetMailAccessory { PMId = request.PMId };
	}

	// A task in a state (0 taken, 1 done and ready to hand in, 2 handed in), with its first target.
	public void AddTask(int taskId, int state)
	{
		Row task = Server.First("SELECT TTId FROM Dict_Task WHERE TaskId = @0", taskId);
		Row target = Server.First("SELECT ClassId, ObjId, PropId, ValNum, ValType FROM Dict_Task_Target WHERE TaskId = @0 ORDER BY TTarId", taskId);
		InstPlayerTask playerTask = new InstPlayerTask { PTId = Server.NextId(), PId = Id, TTId = task != null ? task.Int("TTId") : 0, TaskId = taskId, TaskState = state.ToString(), ValType = string.Empty };
		if (target != null)
		{
			playerTask.ClassId = target.Int("ClassId");
			playerTask.ObjId = target.Int("ObjId");
			playerTask.PropId = target.Int("PropId");
			playerTask.ValNum = target.Int("ValNum");
			playerTask.ValType = target.Text("ValType");
			playerTask.CurValNum = state >= 1 ? playerTask.ValNum : 0;
		}
		tasks.Add(playerTask);
	}

	public object AskTasks(CSAskTaskList request)
	{
		SCAskTaskList reply = new SCAskTaskList();
		reply.playerTask.AddRange(tasks);
		return reply;
	}

	// A handed-in task gives its Dict_Task_Reward rows; the tasks that follow it (PreTaskId) are taken.
	public object FinishTask(CSFinishTask request)
	{
		InstPlayerTask task = tasks.Find(t => t.TaskId == request.TaskId);
		task.TaskState = "2";
		foreach (Row reward in Server.Rows("SELECT ClassId, ObjId, PropId, ValNum FROM Dict_Task_Reward WHERE TaskId = @0 ORDER BY TRId", request.TaskId))
		{
			Grant(reward.Int("ClassId"), reward.Int("ObjId"), reward.Int("PropId"), (int)reward.Real("ValNum"));
		}
		foreach (Row next in Server.Rows("SELECT TaskId FROM Dict_Task WHERE PreTaskId = @0 ORDER BY OrderNum, TaskId", request.TaskId))
		{
			if (!tasks.Exists(t => t.TaskId == next.Int("TaskId")))
			{
				AddTask(next.Int("TaskId"), 0);
			}
		}
		SCFinishTask reply = new SCFinishTask { playerExpStr = info.PCurrentExp + "|" + LevelUpExp() };
		reply.playerTask.AddRange(tasks);
		return reply;
	}

	// The experience the player's level needs (FinishTaskResultWindow shows "exp/total").
	int LevelUpExp()
	{
		Row level = Server.First("SELECT LevUpExp FROM Dict_Player_Level WHERE LevNum = @0", info.PLId);
		return level != null ? level.Int("LevUpExp") : 0;
	}

	// Days signed this month (the settings file's) and today's sign-in kind.
	public object SignInInfo(CSAskSignInPlayerInfo request)
	{
		return new SCAskSignInPlayerInfo { info = Prop(DictPropEnum.SignIn) };
	}

	// Guide type 1 is the action step, type 2 the level guides shown (bits).
	public object ChangeGuide(CSChangeUserGuide request)
	{
		if (request.type == 1)
		{
			guide.ActionId = request.num;
		}
		else if (request.type == 2)
		{
			guide.LevelId = request.num;
		}
		return new SCChangeUserGuide { guide = guide };
	}
}
