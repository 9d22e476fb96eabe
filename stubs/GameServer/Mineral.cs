// The game server's stand-in: the mines. A search finds the Dict_Mineral rows in turn, each held
// by a rival of the settings file in turn; a won attack takes the rival's spot.
using System.Collections.Generic;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.DictEnum;
using MineDefender = Com.Cyvenex.H1.Communication.MineralDefender;
using MineInfo = Com.Cyvenex.H1.Communication.MineralInfo;

public partial class Player
{
	const int DefendedMine = 1;
	const int SearchedMine = 2;

	readonly List<MineInfo> mines = new List<MineInfo>();
	// When each mine (by PMId) leaves the list: a searched one after its NPCSearchCDSecond, a held one
	// after its PlayerSearchCDSecond.
	readonly Dictionary<long, long> mineEnds = new Dictionary<long, long>();
	readonly List<InstAttackDeadHeroRecord> mineHeroes = new List<InstAttackDeadHeroRecord>();
	List<MineralHistory> mineHistory;
	readonly Dictionary<long, long> mineHistoryTimes = new Dictionary<long, long>();

	static MineDefender RivalDefender(Rival rival, int spot)
	{
		return new MineDefender
		{
			heroIcon = rival.head, playerLev = rival.level, playerName = rival.name, fromGuild = UnionNameOf(rival.id),
			defenders = new InstPlayerLookDefender { PLDId = Server.NextId(), PId = rival.id, MNum = spot }, defenderFightObj = RivalFight(rival)
		};
	}

	MineDefender OwnDefender(int spot, List<int> heroIds)
	{
		MineDefender defender = new MineDefender
		{
			heroIcon = info.HPId, playerLev = info.PLId, playerName = info.NickName, fromGuild = UnionNameOf(Id),
			defenders = new InstPlayerLookDefender { PLDId = Server.NextId(), PId = Id, MNum = spot }, defenderFightObj = new PlayerFightingObj { instPlayers = info }
		};
		foreach (int heroId in heroIds)
		{
			defender.defenderFightObj.heroInfos.Add(OwnHero(heroId));
		}
		return defender;
	}

	// The mine's spot, empty ones made up to it.
	static MineDefender Spot(MineInfo mine, int spot)
	{
		while (mine.defenders.Count < spot)
		{
			mine.defenders.Add(new MineDefender { playerName = string.Empty, fromGuild = string.Empty, defenders = new InstPlayerLookDefender { MNum = mine.defenders.Count + 1 } });
		}
		return mine.defenders[spot - 1];
	}

	// The player's mines with the time each has left, the life left to the heroes that attacked, and
	// whether a defence reward waits.
	public object AskMines(CSAskPlayerMineralList request)
	{
		mines.RemoveAll(m => mineEnds[m.PMId] < Server.Now());
		SCAskPlayerMineralList reply = new SCAskPlayerMineralList { hasDefendPower = MineHistoryList().Exists(h => h.rewardState == 0) ? 1 : 0 };
		foreach (MineInfo mine in mines)
		{
			mine.cd = mineEnds[mine.PMId] - Server.Now();
			reply.mineralInfos.Add(mine);
		}
		reply.playerDeadInfo.AddRange(mineHeroes);
		return reply;
	}

	// The search's cost is the Dict_Search_Cost row for this search (the last row past them), in gold.
	public object SearchMine(CSSearchMineral request)
	{
		InstPlayerExtendsProp searched = Prop(DictPropEnum.SearchMineral);
		Row cost = Server.First("SELECT CostNum FROM Dict_Search_Cost WHERE STimes = @0", searched.Times + 1) ?? Server.First("SELECT CostNum FROM Dict_Search_Cost ORDER BY STimes DESC");
		economy.Gold -= cost != null ? cost.Int("CostNum") : 0;
		List<Row> rows = Server.Rows("SELECT MId, NPCSearchCDSecond FROM Dict_Mineral ORDER BY MId");
		Row row = rows[searched.Times % rows.Count];
		Rival rival = settings.rivals[searched.Times % settings.rivals.Count];
		searched.Times++;
		mines.RemoveAll(m => m.Type == SearchedMine);
		MineInfo mine = new MineInfo { PMId = Server.NextId(), MId = row.Int("MId"), Type = SearchedMine };
		mine.defenders.Add(RivalDefender(rival, 1));
		mineEnds[mine.PMId] = Server.Now() + row.Int("NPCSearchCDSecond") * 1000L;
		mine.cd = mineEnds[mine.PMId] - Server.Now();
		mines.Add(mine);
		return new SCSearchMineral { searchInfo = mine };
	}

	// The attack takes one power, as SetAttacksCtrl takes it.
	public object BeginAttackMine(CSBeginAttackMineral request)
	{
		info.CurrentPower--;
		return new SCBeginAttackMineral();
	}

	// The heroes on both sides keep the life they end with; when the defenders have none left the
	// spot is the player's (its team is set by the next defence change) and the reply names the mine.
	public object EndAttackMine(CSEndAttackMineral request)
	{
		MineInfo mine = mines.Find(m => m.defenders.Count >= request.mnum && m.defenders[request.mnum - 1].defenders.PId == request.defender.instPlayers.PId);
		foreach (HeroInfo hero in request.attacker.heroInfos)
		{
			mineHeroes.RemoveAll(h => h.HeroId == hero.instPlayerHeros.HeroId);
			mineHeroes.Add(new InstAttackDeadHeroRecord { ADRId = Server.NextId(), PId = Id, PLId = info.PLId, HeroId = hero.instPlayerHeros.HeroId, CurrentHp = hero.spareHP, CurrentMp = hero.sparePower });
		}
		if (mine == null)
		{
			return new SCEndAttackMineral();
		}
		MineDefender defender = mine.defenders[request.mnum - 1];
		defender.defenderFightObj.heroInfos.Clear();
		defender.defenderFightObj.heroInfos.AddRange(request.defender.heroInfos);
		if (request.defender.heroInfos.Exists(h => h.spareHP > 0))
		{
			return new SCEndAttackMineral();
		}
		mine.defenders[request.mnum - 1] = OwnDefender(request.mnum, new List<int>());
		mine.Type = DefendedMine;
		mineEnds[mine.PMId] = Server.Now() + Server.First("SELECT PlayerSearchCDSecond FROM Dict_Mineral WHERE MId = @0", mine.MId).Int("PlayerSearchCDSecond") * 1000L;
		return new SCEndAttackMineral { PMId = mine.PMId };
	}

	// The player's team on the spot.
	public object DefendMine(CSChangeDefendHero request)
	{
		MineInfo mine = mines.Find(m => m.PMId == request.PMId);
		Spot(mine, request.mnum);
		mine.defenders[request.mnum - 1] = OwnDefender(request.mnum, request.heroIds);
		mine.Type = DefendedMine;
		return new SCChangeDefendHero();
	}

	public object LeaveMine(CSLeaveMineral request)
	{
		mines.RemoveAll(m => m.PMId == request.PMId);
		return new SCLeaveMineral();
	}

	// The attacks on the player's mines the settings file lists, an hour apart, the last an hour ago.
	List<MineralHistory> MineHistoryList()
	{
		if (mineHistory == null)
		{
			mineHistory = new List<MineralHistory>();
			foreach (MineHistorySetting attack in settings.mineHistory)
			{
				MineralHistory history = new MineralHistory { attName = settings.FindRival(attack.attacker).name, MId = attack.mine, fightState = attack.won, DHId = Server.NextId() };
				mineHistoryTimes[history.DHId] = Server.Now() - (mineHistory.Count + 1) * 3600000L;
				mineHistory.Add(history);
			}
		}
		return mineHistory;
	}

	public object MineHistory(CSViewDefendHistory request)
	{
		SCViewDefendHistory reply = new SCViewDefendHistory();
		foreach (MineralHistory history in MineHistoryList())
		{
			history.beforeHours = Server.Now() - mineHistoryTimes[history.DHId];
			reply.historyList.Add(history);
		}
		return reply;
	}

	// The attack's fight: the attacker against the player's first heroes.
	public object MineHistoryDetail(CSViewDefendHistoryDetail request)
	{
		int index = MineHistoryList().FindIndex(h => h.DHId == request.DHId);
		SCViewDefendHistoryDetail reply = new SCViewDefendHistoryDetail();
		reply.detailList.Add(new MineralHistoryDetail
		{
			fightState = mineHistory[index].fightState,
			records = new HistoryDetailRecord { attacker = RivalFight(settings.FindRival(settings.mineHistory[index].attacker)), defender = OwnFight() }
		});
		return reply;
	}

	// The defence's power reward (the settings file's), once.
	public object MineHistoryPower(CSGetDefendPower request)
	{
		int index = MineHistoryList().FindIndex(h => h.DHId == request.DHId);
		SCGetDefendPower reply = new SCGetDefendPower();
		if (mineHistory[index].rewardState == 0)
		{
			mineHistory[index].rewardState = 1;
			reply.addNum = settings.mineHistory[index].power;
			info.CurrentPower += reply.addNum;
		}
		return reply;
	}
}
