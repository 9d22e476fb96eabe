// The game server's stand-in: a player as the server keeps it for the run, made from the settings
// file the first time, and the begin-game reply that hands it to the client.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.DictEnum;

public partial class Player
{
	public static Settings settings;
	public static readonly Dictionary<long, Player> byId = new Dictionary<long, Player>();
	public static readonly Dictionary<string, Player> byLogin = new Dictionary<string, Player>();

	public InstPlayer info;
	public InstPlayerEconomy economy;
	public InstPlayerUserGuide guide;
	public string key;
	public readonly List<InstPlayerGoods> goods = new List<InstPlayerGoods>();
	public readonly List<InstPlayerHero> heroes = new List<InstPlayerHero>();
	public readonly List<InstHeroSkill> skills = new List<InstHeroSkill>();
	public readonly List<InstHeroEquip> equips = new List<InstHeroEquip>();
	public readonly List<InstPlayerTask> tasks = new List<InstPlayerTask>();
	public readonly List<InstPlayerCopy> copies = new List<InstPlayerCopy>();
	public readonly List<InstPlayerMailbox> mails = new List<InstPlayerMailbox>();
	public readonly List<InstPlayerMailAccessory> attachments = new List<InstPlayerMailAccessory>();
	public readonly List<InstPlayerExtendsProp> props = new List<InstPlayerExtendsProp>();

	public long Id
	{
		get { return info.PId; }
	}

	// A zone may start its new players elsewhere than the settings do (its level and guide steps).
	public static Player Create(string login, long accountId, string deviceKey, int zoneId)
	{
		Zone zone = settings.zones.Find(z => z.id == zoneId);
		Player player = new Player();
		long id = Server.NextId();
		player.key = Guid.NewGuid().ToString("N");
		player.info = new InstPlayer
		{
			PId = id, NickName = settings.name, AccountId = Math.Max(accountId, 0), DeviceKey = deviceKey, PlayerKey = player.key,
			RegisterTime = Server.Now(), PLId = zone?.level ?? settings.level, CurrentPower = settings.power, SkillPointNum = settings.skillPoints,
			CycSkillPointTime = Server.Now(), VLId = VipId(settings.vip), HPId = settings.head
		};
		player.economy = new InstPlayerEconomy { PEId = Server.NextId(), PId = id, Gold = settings.gold, Ruby = settings.ruby, PVPPoint = settings.pvpPoint, YZMoney = settings.yzMoney };
		player.guide = new InstPlayerUserGuide { PUGId = Server.NextId(), PId = id, ActionId = zone?.guideAction ?? settings.guideAction, LevelId = zone?.guideLevel ?? settings.guideLevel };
		foreach (Item hero in settings.heroes)
		{
			player.AddHero(hero.id, hero.num);
		}
		foreach (Item item in settings.goods)
		{
			player.AddGoods(item.id, item.num);
		}
		foreach (Item copy in settings.copies)
		{
			player.copies.Add(new InstPlayerCopy { PCId = (int)Server.NextId(), PId = id, CId = copy.id, Star = copy.num, PlayerTimes = 1 });
		}
		foreach (Item task in settings.tasks)
		{
			player.AddTask(task.id, task.num);
		}
		foreach (MailSetting mail in settings.mails)
		{
			player.SendMail(mail);
		}
		player.arenaRank = settings.arenaRank + byId.Count;
		player.worshipReward = settings.worshipReward;
		player.Prop(DictPropEnum.SignIn).State = settings.signedDays.ToString();
		player.Prop(DictPropEnum.RefreshPower).Time = Server.Now();
		byId[id] = player;
		byLogin[login] = player;
		return player;
	}

	public SCBeginGame BeginGame()
	{
		Regen();
		info.LastLoginTime = info.LastRequstTime = Server.Now();
		SCBeginGame reply = new SCBeginGame
		{
			playerBaseInfo = info, playerEconomy = economy, playerKey = key, playerLoginKey = key,
			playerVIP = new InstPlayerVIP { PId = Id, VLId = info.VLId }, serverTime = Server.Now(), guide = guide,
			setZoneInfo = string.Empty, specialShopStr = string.Empty, urlPath = string.Empty,
			union = new UnionInfo { unionId = unionId, unionName = UnionNameOf(Id) }
		};
		reply.playerGoods.AddRange(goods);
		reply.playerHeros.AddRange(heroes);
		reply.heroSkills.AddRange(skills);
		reply.heroEquip.AddRange(equips);
		reply.playerTask.AddRange(tasks);
		reply.playerCopys.AddRange(copies);
		reply.playerMailboxs.AddRange(mails);
		reply.playerMailAccessorys.AddRange(attachments);
		reply.playerExtendsProps.AddRange(props);
		int configId = 0;
		foreach (KeyValuePair<string, string> config in settings.configs)
		{
			reply.instGameConfigs.Add(new InstGameConfig { GCId = ++configId, Name = config.Key, NameValue = config.Value, StaticName = config.Key });
		}
		foreach (RechargeSetting recharge in settings.recharges)
		{
			reply.chargeList.Add(new ReChargeList { rechargeItem = new DictRechargeType { RTId = recharge.id, Name = recharge.name, RubyNum = recharge.ruby, CostMoney = recharge.cost } });
		}
		DateTime today = DateTime.Today;
		foreach (Reward reward in settings.signInRewards)
		{
			reply.rewardItem.Add(new DictSignInReward
			{
				SRId = reward.day, Year = today.Year, Month = today.Month, DayNum = reward.day,
				ClassId = reward.classId, ObjId = reward.objId, PropId = reward.propId, ValNum = reward.num, ValType = string.Empty, MultipleNum = 1
			});
		}
		return reply;
	}

	// Power and skill points come back with time as the client's Countdown counts them: one each
	// POWER_TIME up to the level's Power, one each SKILL_POINT_TIME up to the VIP level's
	// MaxSkillPointNum; the time of the last one given is kept (RefreshPower, CycSkillPointTime).
	public void Regen()
	{
		Row level = Server.First("SELECT Power FROM Dict_Player_Level WHERE LevNum = @0", info.PLId);
		Row skillMax = Server.First("SELECT ValNum FROM Dict_VIP_Auth WHERE VLId = @0 AND ClassId = 0 AND PropId = @1", VipLevel(), (int)DictPropEnum.MaxSkillPointNum);
		InstPlayerExtendsProp powerTime = Prop(DictPropEnum.RefreshPower);
		long since = powerTime.Time;
		info.CurrentPower = Regen(info.CurrentPower, level != null ? level.Int("Power") : 0, UserData.POWER_TIME, ref since);
		powerTime.Time = since;
		since = info.CycSkillPointTime;
		info.SkillPointNum = Regen(info.SkillPointNum, skillMax != null ? skillMax.Int("ValNum") : 0, UserData.SKILL_POINT_TIME, ref since);
		info.CycSkillPointTime = since;
	}

	static int Regen(int current, int max, float seconds, ref long since)
	{
		long now = Server.Now();
		long step = (long)(seconds * 1000);
		long steps = (now - since) / step;
		if (current >= max || current + steps >= max)
		{
			since = now;
			return Math.Max(current, max);
		}
		since += steps * step;
		return current + (int)steps;
	}

	// The player's extends prop (times and time kept per prop), made when first asked for.
	public InstPlayerExtendsProp Prop(DictPropEnum propId)
	{
		InstPlayerExtendsProp prop = props.Find(p => p.PropId == (int)propId);
		if (prop == null)
		{
			prop = new InstPlayerExtendsProp { PEPId = Server.NextId(), PId = Id, PropId = (int)propId, State = "0" };
			props.Add(prop);
		}
		return prop;
	}

	// Pays in rubies the nth price of a cost list in the settings (the last one from then on), n the
	// purchases of the day counted on the prop.
	public void PayPurchase(DictPropEnum propId, string costConfig)
	{
		InstPlayerExtendsProp bought = Prop(propId);
		string[] costs = settings.configs[costConfig].Split('|');
		economy.Ruby -= int.Parse(costs[Math.Min(bought.Times, costs.Length - 1)]);
		bought.Times++;
	}

	// A reward or cost on the player's own values (class Player of the static data); a negative num spends.
	public void AddProp(int propId, int num)
	{
		switch ((DictPropEnum)propId)
		{
			case DictPropEnum.Exp:
				AddExp(num);
				break;
			case DictPropEnum.Gold:
				economy.Gold += num;
				break;
			case DictPropEnum.Ruby:
				economy.Ruby += num;
				break;
			case DictPropEnum.Power:
				info.CurrentPower += num;
				break;
			case DictPropEnum.SkillPoint:
				info.SkillPointNum += num;
				break;
			case DictPropEnum.PVPPoint:
				economy.PVPPoint += num;
				break;
			case DictPropEnum.YZMoney:
				economy.YZMoney += num;
				break;
			case DictPropEnum.GuildMoney:
				economy.GuildMoney += num;
				break;
		}
	}

	// A reward row (class, object, prop, number) of the static data or the settings file.
	public void Grant(int classId, int objId, int propId, int num)
	{
		switch ((DictClassEnum)classId)
		{
			case DictClassEnum.Player:
				AddProp(propId, num);
				break;
			case DictClassEnum.Hero:
				AddHero(objId, 1);
				break;
			case DictClassEnum.Goods:
				AddGoods(objId, num);
				break;
		}
	}

	// Experience as UserData.AddExp adds it: level by level on Dict_Player_Level, each level-up giving
	// its AddPower, up to the top level.
	public void AddExp(int exp)
	{
		int top = Server.First("SELECT MAX(LevNum) AS LevNum FROM Dict_Player_Level").Int("LevNum");
		if (info.PLId >= top)
		{
			return;
		}
		info.PCurrentExp += exp;
		Row level;
		while ((level = Server.First("SELECT LevUpExp, AddPower FROM Dict_Player_Level WHERE LevNum = @0", info.PLId)) != null && info.PCurrentExp >= level.Int("LevUpExp"))
		{
			if (info.PLId >= top)
			{
				info.PCurrentExp = level.Int("LevUpExp");
				break;
			}
			info.PCurrentExp -= level.Int("LevUpExp");
			info.CurrentPower += level.Int("AddPower");
			info.PLId++;
		}
	}

	// "experience|level", as the battle and task replies give them.
	public string ExpString()
	{
		return info.PCurrentExp + "|" + info.PLId;
	}
}

// The settings file (player.json): what a new player starts with, and what only a server decides
// (draws, arena rivals, unions, mine history, expedition chests). Heroes, goods, copies, tasks and
// rewards are named by the ids of the static-data rows; a reward is a class (DictClassEnum: 0 the
// player's own values by DictPropEnum prop, 1 a hero, 2 goods), an object, a prop and a number.
public class Settings
{
	// The zones the server list offers, in order.
	public List<Zone> zones = new List<Zone>();
	public string name;
	public int head;
	public int level;
	public int vip;
	public int power;
	public int skillPoints;
	public int gold;
	public int ruby;
	public int pvpPoint;
	public int yzMoney;
	// The guide's action step reached (-1: none left) and the level guides shown, one bit each
	// (UIUserGuide.ShowedFlags; 32767: all 15).
	public int guideAction;
	public int guideLevel;
	public int signedDays;
	// Hero id and level; goods id and number; copy id and stars; task id and state (0 taken, 1 done).
	public List<Item> heroes = new List<Item>();
	public List<Item> goods = new List<Item>();
	public List<Item> copies = new List<Item>();
	public List<Item> tasks = new List<Item>();
	// Mail attachments of class 0 name their prop as the mail page reads it (see SendMail).
	public List<MailSetting> mails = new List<MailSetting>();
	public Dictionary<string, string> configs = new Dictionary<string, string>();
	public List<Reward> signInRewards = new List<Reward>();
	// The recharge offers the charge page lists; none is ever paid here.
	public List<RechargeSetting> recharges = new List<RechargeSetting>();
	// What the lottery gives, in turn, one entry a draw.
	public List<Reward> draws = new List<Reward>();
	public int arenaRank;
	public int arenaAttacks;
	public List<Rival> rivals = new List<Rival>();
	public List<UnionSetting> unions = new List<UnionSetting>();
	// Rivals who ask to join a union the player makes.
	public List<long> unionApplicants = new List<long>();
	public int worshipReward;
	public List<MineHistorySetting> mineHistory = new List<MineHistorySetting>();
	public List<Reward> expeditionBox = new List<Reward>();

	public static Settings Load(string path)
	{
		return JsonSerializer.Deserialize<Settings>(File.ReadAllText(path), new JsonSerializerOptions { IncludeFields = true });
	}

	public Rival FindRival(long id)
	{
		return rivals.Find(r => r.id == id);
	}
}

public class Item
{
	public int id;
	public int num;
}

// A zone of the server list; level, guideAction and guideLevel, when given, replace the settings'
// for the players made on it.
public class Zone
{
	public int id;
	public string name;
	public int? level;
	public int? guideAction;
	public int? guideLevel;
}

public class Reward
{
	public int day;
	public int classId;
	public int objId;
	public int propId;
	public int num;
}

// A recharge offer (DictRechargeType): its id, name, the gems it gives and its price.
public class RechargeSetting
{
	public int id;
	public string name;
	public int ruby;
	public float cost;
}

public class MailSetting
{
	public string from;
	public string title;
	public string text;
	public int type;
	public List<Reward> attachments = new List<Reward>();
}

// Another player as the arena, the mines, the unions and the expedition show it.
public class Rival
{
	public long id;
	public string name;
	public int level;
	public int vip;
	public int head;
	public int rank;
	public List<Item> heroes = new List<Item>();
}

// A union that stands from the start, by its id; its first member leads it. apply is how it takes
// new members (DictUnionApplyEnum: 2 free, 1 on request).
public class UnionSetting
{
	public int id;
	public string name;
	public string notice;
	public int icon;
	public int levelLimit;
	public int apply = (int)DictUnionApplyEnum.FREEJOIN;
	public List<long> members = new List<long>();
}

// An attack on the player's mines, shown in the mine history.
public class MineHistorySetting
{
	public long attacker;
	public int mine;
	public int won;
	public int power;
}
