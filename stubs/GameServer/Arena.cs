// The game server's stand-in: the arena. The rivals are the settings file's; their ranks are kept
// for the run and change hands when the player beats one.
using System;
using System.Collections.Generic;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.DictEnum;

public partial class Player
{
	static readonly Dictionary<long, int> rivalRanks = new Dictionary<long, int>();

	public int arenaRank;
	int arenaUsed;
	int rivalTurn;
	Rival attacked;
	readonly List<int> attackTeam = new List<int>();
	readonly List<int> defence = new List<int>();
	readonly List<ArenaReport> reports = new List<ArenaReport>();

	static int RivalRank(Rival rival)
	{
		if (!rivalRanks.ContainsKey(rival.id))
		{
			rivalRanks[rival.id] = rival.rank;
		}
		return rivalRanks[rival.id];
	}

	public static int VipId(int vip)
	{
		Row row = Server.First("SELECT VLId FROM Dict_VIP_Level WHERE LevNum = @0", vip);
		return row != null ? row.Int("VLId") : 0;
	}

	// The player's VIP level, the LevNum of its Dict_VIP_Level row (the client's VipLevel).
	int VipLevel()
	{
		Row row = Server.First("SELECT LevNum FROM Dict_VIP_Level WHERE VLId = @0", info.VLId);
		return row != null ? row.Int("LevNum") : 0;
	}

	public static InstPlayer RivalPlayer(Rival rival)
	{
		return new InstPlayer { PId = rival.id, NickName = rival.name, PLId = rival.level, VLId = VipId(rival.vip), HPId = rival.head };
	}

	// A rival with its heroes, as a battle or a list shows it.
	public static PlayerFightingObj RivalFight(Rival rival)
	{
		PlayerFightingObj fight = new PlayerFightingObj { instPlayers = RivalPlayer(rival) };
		foreach (Item hero in rival.heroes)
		{
			fight.heroInfos.Add(RivalHero(rival.id, hero));
		}
		return fight;
	}

	static PlayerInfoItem RivalInfo(Rival rival)
	{
		int power = 0;
		foreach (HeroInfo hero in RivalFight(rival).heroInfos)
		{
			power += hero.instPlayerHeros.FightPower;
		}
		return new PlayerInfoItem { PId = rival.id, playerName = rival.name, VLId = VipId(rival.vip), fightPower = power, PLId = rival.level, rank = RivalRank(rival), HPId = rival.head, unionName = UnionNameOf(rival.id) };
	}

	PlayerInfoItem OwnInfo()
	{
		int power = 0;
		foreach (int heroId in defence)
		{
			power += heroes.Find(h => h.HeroId == heroId).FightPower;
		}
		return new PlayerInfoItem { PId = Id, playerName = info.NickName, VLId = info.VLId, fightPower = power, PLId = info.PLId, rank = arenaRank, HPId = info.HPId, arenaFightNum = arenaUsed, unionName = UnionNameOf(Id) };
	}

	// The player's side in a fight: the team given, else the defence team, or the first heroes while
	// it has none.
	PlayerFightingObj OwnFight(List<int> team = null)
	{
		PlayerFightingObj fight = new PlayerFightingObj { instPlayers = info };
		team = team ?? (defence.Count > 0 ? defence : heroes.ConvertAll(h => h.HeroId).GetRange(0, Math.Min(3, heroes.Count)));
		foreach (int heroId in team)
		{
			fight.heroInfos.Add(OwnHero(heroId));
		}
		return fight;
	}

	// Three rivals by rank, the next three at each change.
	List<Rival> ShownRivals()
	{
		List<Rival> sorted = new List<Rival>(settings.rivals);
		sorted.Sort((a, b) => RivalRank(a).CompareTo(RivalRank(b)));
		List<Rival> shown = new List<Rival>();
		for (int i = 0; i < Math.Min(3, sorted.Count); i++)
		{
			shown.Add(sorted[(rivalTurn * 3 + i) % sorted.Count]);
		}
		return shown;
	}

	public object IntoArena(CSIntoArena request)
	{
		SCIntoArena reply = new SCIntoArena { totalAttackNum = settings.arenaAttacks, haveAttackNum = arenaUsed, rankNum = arenaRank };
		foreach (Rival rival in ShownRivals())
		{
			reply.playerInfos.Add(RivalInfo(rival));
		}
		foreach (int heroId in defence)
		{
			reply.playerArenaTeams.Add(new InstPlayerArenaTeam { PTId = Server.NextId(), PId = Id, HeroId = heroId });
		}
		return reply;
	}

	public object ChangeRivals(CSChangeArenaEnemy request)
	{
		rivalTurn++;
		SCChangeArenaEnemy reply = new SCChangeArenaEnemy();
		foreach (Rival rival in ShownRivals())
		{
			reply.playerInfos.Add(RivalInfo(rival));
		}
		return reply;
	}

	public object SetDefence(CSInitArena request)
	{
		defence.Clear();
		defence.AddRange(request.heroIds);
		return new SCInitArena();
	}

	// The rivals and the players, by rank.
	public object RankList(CSGetRankInfo request)
	{
		List<PlayerInfoItem> list = settings.rivals.ConvertAll(RivalInfo);
		foreach (Player player in byId.Values)
		{
			list.Add(player.OwnInfo());
		}
		list.Sort((a, b) => a.rank.CompareTo(b.rank));
		SCGetRankInfo reply = new SCGetRankInfo();
		reply.playerInfos.AddRange(list);
		return reply;
	}

	// An attack on a rival: its heroes, and the rival's id as the seeds.
	public object ArenaAttack(CSArenaAttack request)
	{
		attacked = settings.FindRival(request.PId);
		attackTeam.Clear();
		attackTeam.AddRange(request.heroIds);
		return new SCArenaAttack { playerArenReport = RivalFight(attacked), seed = attacked.id.ToString(), randomSeed = attacked.id };
	}

	// The attack's end: a win over a better-ranked rival swaps the two ranks. Every fight is kept as
	// a report.
	public object ArenaResult(CSArenaResult request)
	{
		Rival rival = attacked;
		int before = arenaRank;
		int rivalBefore = RivalRank(rival);
		arenaUsed++;
		if (request.result == 1 && rivalBefore < arenaRank)
		{
			rivalRanks[rival.id] = arenaRank;
			arenaRank = rivalBefore;
			info.MaxArenRankNum = info.MaxArenRankNum == 0 ? arenaRank : Math.Min(info.MaxArenRankNum, arenaRank);
		}
		InstPlayerArenReport report = new InstPlayerArenReport
		{
			PARId = Server.NextId(), AttackPId = Id, AttackedPId = rival.id, AttackTime = Server.Now(), AttackBeforeRank = before, AttackAfterRank = arenaRank,
			AttackedBeforeRank = rivalBefore, AttackedAfterRank = RivalRank(rival), AttackState = request.result == 1 ? "1" : "0", RandomSeed = request.randomSeed
		};
		reports.Insert(0, new ArenaReport { playerArenReports = report, AttackObject = OwnFight(attackTeam), AttackedObject = RivalFight(rival) });
		return new SCArenaResult { playerArenReport = report, beforeRank = before, afterRank = arenaRank };
	}

	public object ArenaReports(CSGetArenaReport request)
	{
		SCGetArenaReport reply = new SCGetArenaReport();
		foreach (ArenaReport report in reports)
		{
			reply.arenaReportItems.Add(new ArenaReportItem { playerInfoItem = RivalInfo(settings.FindRival(report.playerArenReports.AttackedPId)), playerArenReports = report.playerArenReports });
		}
		return reply;
	}

	public object ArenaReplay(CSLookArenaAttackReport request)
	{
		return new SCLookArenaAttackReport { playerArenReports = reports.Find(r => r.playerArenReports.PARId == request.pARId) };
	}

	// A rival's (or another player's) card and defence heroes.
	public object GlanceRival(CSGetPlayerInfo request)
	{
		SCGetPlayerInfo reply = new SCGetPlayerInfo();
		Rival rival = settings.FindRival(request.PId);
		Player player;
		if (rival != null)
		{
			reply.playerInfo = RivalInfo(rival);
			reply.instPlayerHeros.AddRange(RivalFight(rival).heroInfos.ConvertAll(h => h.instPlayerHeros));
		}
		else if (byId.TryGetValue(request.PId, out player))
		{
			reply.playerInfo = player.OwnInfo();
			reply.instPlayerHeros.AddRange(player.OwnFight().heroInfos.ConvertAll(h => h.instPlayerHeros));
		}
		return reply;
	}

	// More fights for the price of this purchase (BuyArenaTimesCost, by purchases made).
	public object BuyArenaTimes(CSBuyArenaTimes request)
	{
		PayPurchase(DictPropEnum.BuyArenaTimes, "BuyArenaTimesCost");
		arenaUsed = 0;
		return new SCBuyArenaTimes();
	}

	// The fight cooling cleared, for the price Pvp reads (Dict_Module_Cooling's Time, 50 without a row).
	public object KillCooling(CSKillCoolingTime request)
	{
		Row cooling = Server.First("SELECT Time FROM Dict_Module_Cooling WHERE MCId = @0", request.MCId);
		economy.Ruby -= cooling != null ? cooling.Int("Time") : 50;
		return new SCKillCoolingTime();
	}
}
