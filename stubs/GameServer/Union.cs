// The game server's stand-in: the unions, shared by all players of the run. Those of the settings file
// stand from the start, led by their first member; the rivals of the settings file ask to join a
// union the player makes. Roles (URId) are the client's DictUnionRoleEnum.
using System.Collections.Generic;
using System.Linq;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.DictEnum;

public class Union
{
	public InstUnion info;
	public readonly List<InstUnionPlayer> members = new List<InstUnionPlayer>();
	public readonly List<long> applicants = new List<long>();

	public InstUnionPlayer Member(long playerId)
	{
		return members.Find(m => m.PId == playerId);
	}

	public InstUnionPlayer Join(long playerId, DictUnionRoleEnum role)
	{
		InstUnionPlayer member = new InstUnionPlayer { UPId = Server.NextId(), PId = playerId, UId = info.UId, URId = (int)role, JoinTime = Server.Now() };
		members.Add(member);
		info.CurUnionNum = members.Count;
		return member;
	}
}

public partial class Player
{
	static Dictionary<int, Union> unions;

	public int unionId;
	int worships;
	int worshipReward;

	static Dictionary<int, Union> Unions()
	{
		if (unions == null)
		{
			unions = new Dictionary<int, Union>();
			foreach (UnionSetting setting in settings.unions)
			{
				Union union = NewUnion(setting.id, setting.name, setting.notice, setting.icon, setting.levelLimit, setting.apply);
				foreach (long member in setting.members)
				{
					union.Join(member, union.members.Count == 0 ? DictUnionRoleEnum.PRESIDENT : DictUnionRoleEnum.MEMBER);
				}
			}
		}
		return unions;
	}

	static Union NewUnion(int id, string name, string notice, int icon, int levelLimit, int applyType)
	{
		Union union = new Union { info = new InstUnion { UId = id, UnionName = name, UnionNotice = notice, UnionIcon = icon, LimitLev = levelLimit, UAId = applyType, CreateTime = Server.Now() } };
		unions[union.info.UId] = union;
		return union;
	}

	static string UnionNameOf(long playerId)
	{
		foreach (Union union in Unions().Values)
		{
			if (union.Member(playerId) != null)
			{
				return union.info.UnionName;
			}
		}
		return string.Empty;
	}

	// A player or a rival, as a union list shows it.
	static InstPlayer Someone(long playerId)
	{
		Player player;
		return byId.TryGetValue(playerId, out player) ? player.info : RivalPlayer(settings.FindRival(playerId));
	}

	static UnionShow Show(Union union)
	{
		UnionShow show = new UnionShow { union = union.info };
		foreach (InstUnionPlayer member in union.members)
		{
			show.info.Add(new UnionPlayerInfo { player = Someone(member.PId), unionPlayer = member });
		}
		return show;
	}

	static NoUnionShow AllUnions()
	{
		NoUnionShow show = new NoUnionShow();
		foreach (Union union in Unions().Values)
		{
			show.union.Add(union.info);
		}
		return show;
	}

	Union MyUnion()
	{
		return unionId > 0 && Unions().ContainsKey(unionId) ? Unions()[unionId] : null;
	}

	static void SetUnion(long playerId, int id)
	{
		Player player;
		if (byId.TryGetValue(playerId, out player))
		{
			player.unionId = id;
		}
	}

	public object AskUnion(CSAskUnionInfo request)
	{
		Union union = MyUnion();
		return new SCAskUnionInfo
		{
			isHaveUion = union != null ? 1 : 0, myUnionPlayer = union != null ? union.Member(Id) : null,
			unionShow = union != null ? Show(union) : null, noUnionShow = AllUnions(), worshipStr = string.Empty
		};
	}

	public object CreateUnion(CSCreateUnion request)
	{
		Unions();
		Union union = NewUnion(unions.Count > 0 ? unions.Keys.Max() + 1 : 1, request.unionName, request.unionNotice, request.unionIcon, request.unionLevLimit, request.unionApplyType);
		union.Join(Id, DictUnionRoleEnum.PRESIDENT);
		union.applicants.AddRange(settings.unionApplicants);
		unionId = union.info.UId;
		return new SCCreateUnion { unionShow = Show(union) };
	}

	public object SearchUnion(CSSearchUnion request)
	{
		Union union;
		return new SCSearchUnion { union = Unions().TryGetValue(request.unionId, out union) ? union.info : null };
	}

	// The player joins a free union at once; to one that takes requests the player's application is
	// kept. Not joined, the player gets the list of unions.
	public object ApplyUnion(CSApplyUnion request)
	{
		Union union;
		if (!Unions().TryGetValue(request.unionId, out union) || union.info.UAId != (int)DictUnionApplyEnum.FREEJOIN)
		{
			if (union != null && union.info.UAId == (int)DictUnionApplyEnum.APPLYJOIN && !union.applicants.Contains(Id))
			{
				union.applicants.Add(Id);
			}
			return new SCApplyUnion { isHaveUion = 0, noUnionShow = AllUnions() };
		}
		InstUnionPlayer member = union.Join(Id, DictUnionRoleEnum.MEMBER);
		unionId = union.info.UId;
		return new SCApplyUnion { isHaveUion = 1, myUnionPlayer = member, unionShow = Show(union) };
	}

	public object UnionApplies(CSAskUnionApply request)
	{
		Union union = MyUnion();
		SCAskUnionApply reply = new SCAskUnionApply();
		foreach (long applicant in union.applicants)
		{
			reply.info.Add(new UnionApplyInfo { player = Someone(applicant), unionApply = new InstUnionApply { UAId = (int)applicant, PId = applicant, UId = union.info.UId, ApplyTime = Server.Now() } });
		}
		return reply;
	}

	// The client names the application by the applicant's player id.
	public object ConfirmApply(CSConfirmApply request)
	{
		Union union = MyUnion();
		union.applicants.Remove(request.applyId);
		if (request.yesOrno == 1)
		{
			union.Join(request.applyId, DictUnionRoleEnum.MEMBER);
			SetUnion(request.applyId, union.info.UId);
		}
		return new SCConfirmApply { unionShow = Show(union) };
	}

	public object UnionNotice(CSModifyUnionNotice request)
	{
		MyUnion().info.UnionNotice = request.unionNotice;
		return new SCModifyUnionNotice();
	}

	public object ModifyUnion(CSModifyUnion request)
	{
		InstUnion union = MyUnion().info;
		union.UnionName = request.unionName;
		union.UnionNotice = request.unionNotice;
		union.LimitLev = request.unionLevLimit;
		union.UAId = request.unionApplyType;
		union.UnionIcon = request.unionIcon;
		return new SCModifyUnion { union = union };
	}

	public object DissolveUnion(CSDissolveUnion request)
	{
		Union union = MyUnion();
		foreach (InstUnionPlayer member in union.members)
		{
			SetUnion(member.PId, 0);
		}
		unions.Remove(union.info.UId);
		return new SCDissolveUnion();
	}

	// 1 makes the member an elder, 4 a member again, 2 hands the lead over, 3 puts the member out.
	public object ManageUnion(CSUnionManage request)
	{
		Union union = MyUnion();
		InstUnionPlayer member = union.Member(request.PId);
		switch (request.type)
		{
			case 1:
				member.URId = (int)DictUnionRoleEnum.ELDER;
				break;
			case 2:
				member.URId = (int)DictUnionRoleEnum.PRESIDENT;
				union.Member(Id).URId = (int)DictUnionRoleEnum.MEMBER;
				break;
			case 3:
				union.members.Remove(member);
				union.info.CurUnionNum = union.members.Count;
				SetUnion(member.PId, 0);
				break;
			case 4:
				member.URId = (int)DictUnionRoleEnum.MEMBER;
				break;
		}
		return new SCUnionManage { unionShow = Show(union) };
	}

	// A leader who leaves hands the lead to the next member; the last one out ends the union.
	public object LeaveUnion(CSLeaveUnion request)
	{
		Union union = MyUnion();
		InstUnionPlayer me = union.Member(Id);
		union.members.Remove(me);
		union.info.CurUnionNum = union.members.Count;
		if (union.members.Count == 0)
		{
			unions.Remove(union.info.UId);
		}
		else if (me.URId == (int)DictUnionRoleEnum.PRESIDENT)
		{
			union.members[0].URId = (int)DictUnionRoleEnum.PRESIDENT;
		}
		unionId = 0;
		return new SCLeaveUnion();
	}

	// A worship of kind UWId does what UnionData.WorshipDone does with the Dict_Union_Worship_Need rows
	// of that kind: each kind gives its Type 2 power; kind 1 costs its Type 1 gold, kind 2 its Type 1
	// rubies.
	public object Worship(CSWorshipGive request)
	{
		worships++;
		foreach (Row need in Server.Rows("SELECT Type, ValNum FROM Dict_Union_Worship_Need WHERE UWId = @0", request.UWId))
		{
			int num = (int)need.Real("ValNum");
			if (need.Text("Type") == "2")
			{
				info.CurrentPower += num;
			}
			else if (need.Text("Type") == "1" && request.UWId == 1)
			{
				economy.Gold -= num;
			}
			else if (need.Text("Type") == "1" && request.UWId == 2)
			{
				economy.Ruby -= num;
			}
		}
		return new SCWorshipGive();
	}

	// The worships left (the VIP level's UnionWorship times, 1 without a row as the client counts,
	// less those made), and the gold the player's own worshippers left (the settings file's, until taken).
	public object WorshipInfo(CSGetWorshipInfo request)
	{
		Row times = Server.First("SELECT ValNum FROM Dict_VIP_Auth WHERE VLId = @0 AND PropId = @1", VipLevel(), (int)DictPropEnum.UnionWorship);
		SCGetWorshipInfo reply = new SCGetWorshipInfo { remainTimes = (times != null ? times.Int("ValNum") : 1) - worships };
		reply.rewards.Add(new UnionReward { classId = 0, propId = 1, valNum = worshipReward });
		return reply;
	}

	public object WorshipReward(CSWorshipGet request)
	{
		economy.Gold += worshipReward;
		worshipReward = 0;
		return new SCWorshipGet();
	}
}
