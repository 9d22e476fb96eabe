// The game server's stand-in: shops, the lottery boxes and the gold finger.
using System;
using System.Collections.Generic;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.DictEnum;

public partial class Player
{
	// The shops whose refresh count the begin-game reply carries as an extends prop (StaticData.ExtendPropHandle).
	static readonly Dictionary<int, DictPropEnum> refreshProps = new Dictionary<int, DictPropEnum>
	{
		{ 10, DictPropEnum.ShopRe }, { 16, DictPropEnum.YZShopRe }, { 17, DictPropEnum.PVPShopRe }, { 14, DictPropEnum.GoblinShopRe }, { 15, DictPropEnum.BlackMarketRe }
	};

	readonly Dictionary<int, List<InstShopItem>> shops = new Dictionary<int, List<InstShopItem>>();
	readonly Dictionary<int, int> shopRefreshes = new Dictionary<int, int>();
	readonly Dictionary<int, PlayerBox> boxes = new Dictionary<int, PlayerBox>();
	readonly Dictionary<int, long> boxFreeAt = new Dictionary<int, long>();
	int draws;

	// A shop's stock: its ItemNum rows of Dict_Shop_Item in order, each refresh showing the next ones.
	List<InstShopItem> Stock(int shopId)
	{
		if (!shops.ContainsKey(shopId))
		{
			int refreshes;
			shopRefreshes.TryGetValue(shopId, out refreshes);
			List<Row> rows = Server.Rows("SELECT SIId, GoodsId FROM Dict_Shop_Item WHERE Sid = @0 ORDER BY SIId", shopId);
			Row shop = Server.First("SELECT ItemNum FROM Dict_Shop WHERE Sid = @0", shopId);
			int count = shop == null || shop.Int("ItemNum") <= 0 ? rows.Count : Math.Min(shop.Int("ItemNum"), rows.Count);
			List<InstShopItem> stock = new List<InstShopItem>();
			for (int i = 0; i < count; i++)
			{
				Row row = rows[(refreshes * count + i) % rows.Count];
				stock.Add(new InstShopItem { SIId = row.Int("SIId"), PId = Id, SId = shopId, GoodsId = row.Int("GoodsId"), GoodsNum = 1 });
			}
			shops[shopId] = stock;
		}
		return shops[shopId];
	}

	public object AskShop(CSAskShopItemList request)
	{
		// The stock changes only when the player refreshes it: the next automatic refresh is "tomorrow, 0 h".
		SCAskShopItemList reply = new SCAskShopItemList { nextAutoStr = "1:0" };
		reply.itmes.AddRange(Stock(request.shopClassId));
		return reply;
	}

	// The next rows, for this refresh's ReCoustNum (Dict_Shop_Re_Cost_Rule) in the shop's ReCostType.
	public object RefreshShop(CSRefreshShop request)
	{
		int shopId = request.shopClassId;
		int refreshes;
		shopRefreshes.TryGetValue(shopId, out refreshes);
		Row cost = Server.First("SELECT ReCoustNum FROM Dict_Shop_Re_Cost_Rule WHERE SId = @0 AND ReCount = @1", shopId, refreshes + 1);
		Row shop = Server.First("SELECT ReCostType FROM Dict_Shop WHERE Sid = @0", shopId);
		AddProp(shop.Int("ReCostType"), -(cost != null ? cost.Int("ReCoustNum") : 0));
		shopRefreshes[shopId] = refreshes + 1;
		if (refreshProps.ContainsKey(shopId))
		{
			Prop(refreshProps[shopId]).Times = refreshes + 1;
		}
		shops.Remove(shopId);
		SCRefreshShop reply = new SCRefreshShop();
		reply.itmes.AddRange(Stock(shopId));
		return reply;
	}

	// The goods for the row's Price, in its CostType; the item is sold out.
	public object BuyInShop(CSBuyItemInShop request)
	{
		InstShopItem item = Stock(request.shopClassId).Find(i => i.SIId == request.SIId);
		Row row = Server.First("SELECT Price, CostType FROM Dict_Shop_Item WHERE Sid = @0 AND GoodsId = @1", item.SId, item.GoodsId);
		AddGoods(item.GoodsId, item.GoodsNum);
		AddProp(row.Int("CostType"), -row.Int("Price") * item.GoodsNum);
		item.IsSelled = 1;
		return new SCBuyItemInShop();
	}

	// Gold for the level's GoldFingerNum times this use's Odds, for its CostRuby (Dict_Gold_Finger by UseNum).
	public object GoldFinger(CSUseGoldFinger request)
	{
		InstPlayerExtendsProp used = Prop(DictPropEnum.BuyMoney);
		Row finger = Server.First("SELECT CostRuby, Odds FROM Dict_Gold_Finger WHERE UseNum = @0", used.Times + 1);
		Row level = Server.First("SELECT GoldFingerNum FROM Dict_Player_Level WHERE LevNum = @0", info.PLId);
		SCUseGoldFinger reply = new SCUseGoldFinger { critOdds = 1 };
		if (finger != null)
		{
			reply.delRuby = finger.Int("CostRuby");
			reply.addGold = (int)((level != null ? level.Int("GoldFingerNum") : 0) * finger.Real("Odds"));
		}
		economy.Ruby -= reply.delRuby;
		economy.Gold += reply.addGold;
		used.Times++;
		return reply;
	}

	// Each Dict_Box_Type box with its free draws (FreeTimes at first) and the time left until the
	// next free one; the hot heroes are the first heroes of Dict_Hero.
	public object AskBoxes(CSAskBoxList request)
	{
		List<Row> hot = Server.Rows("SELECT HeroId FROM Dict_Hero ORDER BY HeroId LIMIT 4");
		SCAskBoxList reply = new SCAskBoxList();
		foreach (Row type in Server.Rows("SELECT BTId, FreeTimes FROM Dict_Box_Type ORDER BY BTId"))
		{
			PlayerBox box = Box(type.Int("BTId"));
			box.FreeCD = (int)Math.Max(0, boxFreeAt[box.BTId] - Server.Now());
			box.WeekHotHero = hot.Count > 0 ? hot[0].Int("HeroId") : 0;
			box.DayHotHeros.Clear();
			for (int i = 1; i < hot.Count; i++)
			{
				box.DayHotHeros.Add(hot[i].Int("HeroId"));
			}
			reply.boxes.Add(box);
		}
		return reply;
	}

	PlayerBox Box(int boxId)
	{
		if (!boxes.ContainsKey(boxId))
		{
			Row type = Server.First("SELECT FreeTimes FROM Dict_Box_Type WHERE BTId = @0", boxId);
			boxes[boxId] = new PlayerBox { BTId = boxId, FreeCount = type != null ? type.Int("FreeTimes") : 0 };
			boxFreeAt[boxId] = 0;
		}
		return boxes[boxId];
	}

	// The draws come from the settings file in turn; the price is what LotteryControl.RefreshUserData
	// takes: the coin box (42) and the gem box (43) have a free single draw once their cooling time is
	// over (the coin box while it has free draws left), ten draws cost ten at the box's BuyDiscount.
	public object Gamble(CSGamble request)
	{
		PlayerBox box = Box(request.BTId);
		Row type = Server.First("SELECT CoolingTime, BuyDiscount FROM Dict_Box_Type WHERE BTId = @0", request.BTId);
		Row costRow = Server.First("SELECT ValNum FROM Dict_Box_Cost WHERE BTId = @0", request.BTId);
		int cost = costRow != null ? (int)costRow.Real("ValNum") : 0;
		int tenCost = cost * 10 * type.Int("BuyDiscount") / 100;
		bool free = Server.Now() >= boxFreeAt[request.BTId];
		switch ((DictPropEnum)request.BTId)
		{
			case DictPropEnum.BronzeBoxFree:
				if (request.times == 1 && free && box.FreeCount > 0)
				{
					box.FreeCount--;
					boxFreeAt[request.BTId] = Server.Now() + type.Int("CoolingTime");
				}
				else
				{
					economy.Gold -= request.times == 10 ? tenCost : cost;
				}
				break;
			case DictPropEnum.GoldBoxFree:
				if (request.times == 1 && free)
				{
					boxFreeAt[request.BTId] = Server.Now() + type.Int("CoolingTime");
				}
				else
				{
					economy.Ruby -= request.times == 10 ? tenCost : cost;
				}
				break;
			case DictPropEnum.SoulBox:
				economy.Ruby -= cost;
				break;
		}
		SCGamble reply = new SCGamble();
		for (int i = 0; i < request.times && settings.draws.Count > 0; i++)
		{
			Reward draw = settings.draws[draws++ % settings.draws.Count];
			GambleResult result = new GambleResult { ClassId = draw.classId, ObjId = draw.objId, valNum = draw.num };
			if (draw.classId == (int)DictClassEnum.Hero)
			{
				result.hero = AddHero(draw.objId, 1);
				if (result.hero != null)
				{
					result.heroSkills.AddRange(skills.FindAll(s => s.HeroId == draw.objId));
				}
			}
			else
			{
				Grant(draw.classId, draw.objId, draw.propId, draw.num);
			}
			reply.itemList.Add(result);
		}
		return reply;
	}
}
