// The game server's stand-in: the player's heroes and goods (selling, skill upgrades, equipping,
// skill points).
using System;
using System.Collections.Generic;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.DictEnum;
using EquipmentType = UI.EquipmentType;

public partial class Player
{
	// A hero the player gets: a new one at the level, or, when already owned, its shards (the hero's
	// StarGoodsId, as many as its default star's ReturnSPNum), as UIHero.TotalGetHero counts them.
	public InstPlayerHero AddHero(int heroId, int level)
	{
		if (heroes.Exists(h => h.HeroId == heroId))
		{
			Row dict = Server.First("SELECT StarGoodsId, DefaultStarId FROM Dict_Hero WHERE HeroId = @0", heroId);
			Row star = Server.First("SELECT ReturnSPNum FROM Dict_Star WHERE StarId = @0", dict.Int("DefaultStarId"));
			AddGoods(dict.Int("StarGoodsId"), star != null ? star.Int("ReturnSPNum") : 0);
			return null;
		}
		InstPlayerHero hero = NewHero(Id, heroId, level, skills);
		heroes.Add(hero);
		return hero;
	}

	// A hero at a level, of the first quality and its default star; the skills its quality has
	// learned are added to learned, at level 1.
	public static InstPlayerHero NewHero(long playerId, int heroId, int level, List<InstHeroSkill> learned)
	{
		Row dict = Server.First("SELECT DefaultStarId FROM Dict_Hero WHERE HeroId = @0", heroId);
		Row levelRow = Server.First("SELECT LevelId FROM Dict_Level WHERE LevelNum <= @0 ORDER BY LevelNum DESC", level);
		int quality = Server.First("SELECT HQId FROM Dict_Hero_Quality ORDER BY HQLevel, HQId").Int("HQId");
		Row power = Server.First("SELECT FightPower FROM Dict_Hero_Quality_Fight_Power WHERE HeroId = @0 AND HQId = @1", heroId, quality);
		InstPlayerHero hero = new InstPlayerHero
		{
			PHID = Server.NextId(), PId = playerId, HeroId = heroId, StartId = dict.Int("DefaultStarId"), HQId = quality,
			LevelId = levelRow != null ? levelRow.Int("LevelId") : 0, FightPower = power != null ? power.Int("FightPower") : 0
		};
		foreach (Row skill in Server.Rows("SELECT HSId FROM Dict_Hero_Skill WHERE HeroId = @0 AND IFNULL(HQId, 0) <= @1 ORDER BY HSId", heroId, quality))
		{
			learned.Add(new InstHeroSkill { IHSId = Server.NextId(), PId = playerId, HeroId = heroId, HSId = skill.Int("HSId"), HSLevel = 1 });
		}
		return hero;
	}

	// Another player's hero (id and level), full of life, as battles and lists show it.
	public static HeroInfo RivalHero(long playerId, Item spec)
	{
		List<InstHeroSkill> learned = new List<InstHeroSkill>();
		HeroInfo info = new HeroInfo { instPlayerHeros = NewHero(playerId, spec.id, spec.num, learned), spareHP = 100 };
		info.instHeroSkills.AddRange(learned);
		return info;
	}

	// One of the player's own heroes with its skills and equipment, full of life.
	public HeroInfo OwnHero(int heroId)
	{
		HeroInfo info = new HeroInfo { instPlayerHeros = heroes.Find(h => h.HeroId == heroId), spareHP = 100 };
		info.instHeroSkills.AddRange(skills.FindAll(s => s.HeroId == heroId));
		info.instHeroEquips.AddRange(equips.FindAll(e => e.HeroId == heroId));
		return info;
	}

	// Goods in or out of the bag (num below 0 takes them), kept between 0 and the goods' StackNum as
	// StaticData.AddEquipment keeps them.
	public void AddGoods(int goodsId, int num)
	{
		Row dict = Server.First("SELECT GTId, StackNum FROM Dict_Goods WHERE GoodsId = @0", goodsId);
		InstPlayerGoods item = goods.Find(g => g.GoodsId == goodsId);
		if (item == null)
		{
			item = new InstPlayerGoods { PGId = Server.NextId(), PId = Id, GoodsId = goodsId, GTId = dict != null ? dict.Int("GTId") : 0 };
			goods.Add(item);
		}
		item.StackNum = Math.Max(0, item.StackNum + num);
		if (dict != null && dict.Int("StackNum") > 0)
		{
			item.StackNum = Math.Min(item.StackNum, dict.Int("StackNum"));
		}
		item.LastGetTime = Server.Now();
		if (item.StackNum == 0)
		{
			goods.Remove(item);
		}
	}

	public int GoodsCount(int goodsId)
	{
		InstPlayerGoods item = goods.Find(g => g.GoodsId == goodsId);
		return item != null ? item.StackNum : 0;
	}

	// Every sell-only goods goes for its SellPrice each.
	public object SellGoods(CSSellGoodsInShop request)
	{
		foreach (InstPlayerGoods item in goods.ToArray())
		{
			if (item.GTId == (int)EquipmentType.ONLY_SELL)
			{
				economy.Gold += item.StackNum * Server.First("SELECT SellPrice FROM Dict_Goods WHERE GoodsId = @0", item.GoodsId).Int("SellPrice");
				goods.Remove(item);
			}
		}
		return new SCSellGoodsInShop { flag = 1 };
	}

	// One skill level up for the CostGold of the level it had, and one skill point; refused for a
	// skill not learned, at the last Dict_Hero_Skill_Level row, or without the point or the gold.
	public object UpgradeSkill(CSUpgradeHeroSkill request)
	{
		InstHeroSkill skill = skills.Find(s => s.IHSId == request.IHSId);
		if (skill == null)
		{
			return Server.Error("e0036", "The hero has not learned this skill.");
		}
		Row level = Server.First("SELECT CostGold FROM Dict_Hero_Skill_Level WHERE HSId = @0 AND Level = @1", skill.HSId, skill.HSLevel);
		if (Server.First("SELECT Level FROM Dict_Hero_Skill_Level WHERE HSId = @0 AND Level = @1", skill.HSId, skill.HSLevel + 1) == null)
		{
			return Server.Error("e0036", "The skill is at its last level.");
		}
		if (info.SkillPointNum <= 0)
		{
			return Server.Error("e0036", "No skill points left.");
		}
		if (level != null && economy.Gold < level.Int("CostGold"))
		{
			return Server.Error("e0036", "Not enough gold.");
		}
		economy.Gold -= level != null ? level.Int("CostGold") : 0;
		skill.HSLevel++;
		info.SkillPointNum--;
		return new SCUpgradeHeroSkill();
	}

	// Each slot (the index of the hero's Dict_Hero_Quality_Equip rows for its quality) gets that row's
	// goods, one taken from the bag.
	public object EquipsToHero(CSEquipsToHero request)
	{
		InstPlayerHero hero = heroes.Find(h => h.HeroId == request.heroId);
		List<Row> slots = Server.Rows("SELECT GoodsId FROM Dict_Hero_Quality_Equip WHERE HeroId = @0 AND HQId = @1 ORDER BY HQGId", hero.HeroId, hero.HQId);
		SCEquipsToHero reply = new SCEquipsToHero();
		foreach (int location in request.equipLocation)
		{
			equips.RemoveAll(e => e.HeroId == hero.HeroId && e.EquipLocation == location);
			InstHeroEquip equip = new InstHeroEquip { HEId = Server.NextId(), HeroId = hero.HeroId, PId = Id, GoodsId = slots[location].Int("GoodsId"), EquipLocation = location };
			equips.Add(equip);
			AddGoods(equip.GoodsId, -1);
			reply.instHeroEquip.Add(equip);
		}
		return reply;
	}

	// Ten skill points for the ruby price of this purchase (BuySkillPointCost, by purchases made).
	public object BuySkillPoint(CSBuySkillPoint request)
	{
		PayPurchase(DictPropEnum.BuySkillPointNum, "BuySkillPointCost");
		info.SkillPointNum += 10;
		return new SCBuySkillPoint();
	}
}
