// The game server's stand-in: stage battles, sweeps and the expedition.
using System;
using System.Collections.Generic;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.DictEnum;
using EquipmentType = UI.EquipmentType;

public partial class Player
{
	int expeditionNum = 1;
	readonly Dictionary<int, ExpeditionPlayerCopy> expedition = new Dictionary<int, ExpeditionPlayerCopy>();
	readonly Dictionary<int, InstExpeditionMyHero> expeditionHeroes = new Dictionary<int, InstExpeditionMyHero>();

	InstPlayerCopy Copy(int copyId)
	{
		InstPlayerCopy copy = copies.Find(c => c.CId == copyId);
		if (copy == null)
		{
			copy = new InstPlayerCopy { PCId = (int)Server.NextId(), PId = Id, CId = copyId };
			copies.Add(copy);
		}
		return copy;
	}

	// A fight needs the copy's power (CostPower) at its start, a sweep that of each of its fights.
	ErrorMessage LacksPower(int copyId, int fights)
	{
		Row dict = Server.First("SELECT CostPower FROM Dict_Copy WHERE CId = @0", copyId);
		return dict != null && info.CurrentPower < dict.Int("CostPower") * fights ? Server.Error("e0040", "Not enough power.") : null;
	}

	// The battle's seeds: the stage's id.
	public object BeginBattle(CSBeginBattle request)
	{
		ErrorMessage refused = LacksPower(request.copyId, 1);
		if (refused != null)
		{
			return refused;
		}
		return new SCBeginBattle { seed = request.copyId.ToString(), battleRandomSeed = request.copyId, displayRandomSeed = request.copyId };
	}

	// A won stage gives its stars (one for each hero left, as CelebrateState counts them, at least
	// one), one more fight, the copy's AddPExp and DropMoney and its first Dict_Copy_Drop row, and
	// takes the power CopyBattleEnd takes (5/6 of CostPower); a daily chapter counts the fight on its
	// extends prop.
	public object EndBattle(CSEndBattle request)
	{
		SCEndBattle reply = new SCEndBattle { specialShopStr = string.Empty };
		int dead = request.battleHeros.FindAll(h => h.isDead != 0).Count;
		if (dead < request.battleHeros.Count)
		{
			Row dict = Server.First("SELECT BCId, CostPower, AddPExp, DropMoney FROM Dict_Copy WHERE CId = @0", request.copyId);
			InstPlayerCopy copy = Copy(request.copyId);
			copy.Star = Math.Max(copy.Star, Math.Max(1, 3 - dead));
			copy.PlayerTimes++;
			info.CurrentPower -= (int)(dict.Int("CostPower") * 5 / 6f);
			economy.Gold += dict.Int("DropMoney");
			AddExp(dict.Int("AddPExp"));
			Row drop = Server.First("SELECT CDId, Cid, CEId, GoodsId, Rate, IsShow FROM Dict_Copy_Drop WHERE Cid = @0 ORDER BY CDId", request.copyId);
			if (drop != null)
			{
				reply.drops.Add(new DictCopyDrop { CDId = drop.Int("CDId"), Cid = drop.Int("Cid"), CEId = drop.Int("CEId"), GoodsId = drop.Int("GoodsId"), Rate = drop.Int("Rate"), IsShow = drop.Int("IsShow") });
				AddGoods(drop.Int("GoodsId"), 1);
			}
			Row chapter = Server.First("SELECT CopyPropId FROM Dict_Big_Copy WHERE BCId = @0", dict.Int("BCId"));
			if (chapter != null && chapter.Int("CopyPropId") > 0)
			{
				reply.extProp = Prop((DictPropEnum)chapter.Int("CopyPropId"));
				reply.extProp.Times++;
				reply.extProp.Time = Server.Now();
			}
		}
		reply.playerExpStr = ExpString();
		return reply;
	}

	// Each sweep is a won fight of the copy (its AddPExp, DropMoney and first drop); the sweeps take
	// their power (CostPower each) and one of each sweep scroll, as SweepControl and CopyBattleEnd take them.
	public object Sweep(CSJumpBattle request)
	{
		ErrorMessage refused = LacksPower(request.copyId, request.battleNum);
		if (refused != null)
		{
			return refused;
		}
		Row dict = Server.First("SELECT CostPower, AddPExp, DropMoney FROM Dict_Copy WHERE CId = @0", request.copyId);
		Row drop = Server.First("SELECT GoodsId FROM Dict_Copy_Drop WHERE Cid = @0 ORDER BY CDId", request.copyId);
		SCJumpBattle reply = new SCJumpBattle { specialShopStr = string.Empty };
		for (int i = 0; i < request.battleNum; i++)
		{
			JumpCopyResult result = new JumpCopyResult { battleOrder = i + 1, playerAddExp = dict.Int("AddPExp"), addMoney = dict.Int("DropMoney") };
			AddExp(result.playerAddExp);
			economy.Gold += result.addMoney;
			if (drop != null)
			{
				result.dropGoods.Add(new CopyDropItem { goodsId = drop.Int("GoodsId"), goodsNum = 1 });
				AddGoods(drop.Int("GoodsId"), 1);
			}
			reply.jumpResult.Add(result);
		}
		Copy(request.copyId).PlayerTimes += request.battleNum;
		info.CurrentPower -= dict.Int("CostPower") * request.battleNum;
		foreach (InstPlayerGoods item in goods.ToArray())
		{
			if (item.GTId == (int)EquipmentType.SWEEP_ROULEAU)
			{
				AddGoods(item.GoodsId, -request.battleNum);
			}
		}
		return reply;
	}

	// Expedition stage n is fought against rival n of the settings file (in turn).
	ExpeditionPlayerCopy ExpeditionCopy(int copyNum)
	{
		if (!expedition.ContainsKey(copyNum))
		{
			Rival rival = settings.rivals[(copyNum - 1) % settings.rivals.Count];
			ExpeditionPlayerCopy copy = new ExpeditionPlayerCopy
			{
				copyInfo = new InstExpeditionCopyPlayer
				{
					ECId = Server.NextId(), PId = Id, CopyNum = copyNum, CopyPlayerId = rival.id, CopyPlayerLev = rival.level,
					CopyPlayerName = rival.name, CopyPlayerIcon = rival.head, UnionName = string.Empty, InitTime = Server.Now()
				},
				copy = RivalFight(rival)
			};
			expedition[copyNum] = copy;
		}
		return expedition[copyNum];
	}

	InstExpeditionMyHero ExpeditionHero(int heroId)
	{
		if (!expeditionHeroes.ContainsKey(heroId))
		{
			expeditionHeroes[heroId] = new InstExpeditionMyHero { EMId = Server.NextId(), PId = Id, Type = "0", HeroId = heroId, CurHP = 100 };
		}
		return expeditionHeroes[heroId];
	}

	// The resets used, the stage reached, the player's heroes as they came out of their last fight
	// and the stages so far.
	public object AskExpedition(CSAskExpeditionInfo request)
	{
		SCAskExpeditionInfo reply = new SCAskExpeditionInfo
		{
			prop = Prop(DictPropEnum.Expedition),
			playerInfo = new InstExpeditionPlayer { EPId = (int)Id, PId = Id, CurNum = expeditionNum }
		};
		foreach (InstPlayerHero hero in heroes)
		{
			reply.myHero.Add(ExpeditionHero(hero.HeroId));
		}
		for (int n = 1; n <= expeditionNum; n++)
		{
			reply.copyInfo.Add(ExpeditionCopy(n));
		}
		return reply;
	}

	public object AskExpeditionCopy(CSInitExpeditionCopy request)
	{
		return new SCInitExpeditionCopy { info = ExpeditionCopy(request.copyNum) };
	}

	public object StartExpedition(CSStartExpedition request)
	{
		return new SCStartExpedition { seed = request.copyNum.ToString(), randomSeed = request.copyNum };
	}

	// Both sides keep the life and anger they end with; a win finishes the stage.
	public object SettleExpedition(CSSettleExpedition request)
	{
		foreach (HeroInfo info in request.myHeroInfo)
		{
			InstExpeditionMyHero hero = ExpeditionHero(info.instPlayerHeros.HeroId);
			hero.CurHP = info.spareHP;
			hero.CurPower = info.sparePower;
		}
		ExpeditionPlayerCopy copy = ExpeditionCopy(request.copyNum);
		foreach (HeroInfo info in request.battleHeroInfo)
		{
			HeroInfo enemy = copy.copy.heroInfos.Find(h => h.instPlayerHeros.HeroId == info.instPlayerHeros.HeroId);
			if (enemy != null)
			{
				enemy.spareHP = info.spareHP;
				enemy.sparePower = info.sparePower;
			}
		}
		if (request.isWin == 1)
		{
			copy.copyInfo.CopyFinish = true;
		}
		return new SCSettleExpedition();
	}

	// The stage's chest gives the settings file's expedition rewards; the next stage opens.
	public object OpenExpeditionBox(CSExpeditionBox request)
	{
		ExpeditionCopy(request.copyNum).copyInfo.BoxOpen = true;
		expeditionNum = Math.Max(expeditionNum, request.copyNum + 1);
		SCExpeditionBox reply = new SCExpeditionBox();
		foreach (Reward reward in settings.expeditionBox)
		{
			Grant(reward.classId, reward.objId, reward.propId, reward.num);
			reply.result.Add(new ExpeditionBoxResult { ClassId = reward.classId, ObjId = reward.objId, propId = reward.propId, valNum = reward.num });
		}
		return reply;
	}

	// One reset used; the stages and the heroes' life start over.
	public object ResetExpedition(CSResetExpedition request)
	{
		Prop(DictPropEnum.Expedition).Times++;
		expeditionNum = 1;
		expedition.Clear();
		expeditionHeroes.Clear();
		return new SCResetExpedition();
	}
}
