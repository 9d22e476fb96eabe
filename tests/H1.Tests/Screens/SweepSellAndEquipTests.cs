using System;
using System.Linq;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.DictEnum;
using UI;
using UnityEngine;
using Xunit;

namespace H1.Tests.Screens
{
	// Sweeping a cleared stage, selling the sell-only goods and equipping a hero, after the game's
	// data is loaded from a begin-game reply, with the transport pumped by NetTickIns.
	public class SweepSellAndEquipTests : IDisposable
	{
		private const int Sword = 501, Shield = 502, Scroll = 601, Coin = 701, Bone = 702;
		private const int Copy = 1001;
		private readonly FakeServer server = new FakeServer();

		public SweepSellAndEquipTests()
		{
			TestWorld.Reset();
			TestWorld.StaticData($@"
				INSERT INTO Dict_VIP_Level VALUES (1, 0, 100, 'v0');
				INSERT INTO Dict_Player_Level VALUES (10, 10, 30, 1000, 60, 5, 10);
				INSERT INTO Dict_Module VALUES ({(int)DictModuleEnum.SHOP_LEVEL3}, 'shop', 1, 1, 0, 0, 'SHOP_LEVEL3');
				INSERT INTO Dict_Shop VALUES (17, 17, 27, 6, 0, 0, 3, 100, 0, 0);
				INSERT INTO Dict_Goods VALUES ({Sword}, 8, 'Sword', 99, 20, '', 0, 1, 2, 0, 'sword', 0),
					({Shield}, 8, 'Shield', 99, 20, '', 0, 1, 2, 0, 'shield', 0), (503, 8, 'Helm', 99, 20, '', 0, 1, 2, 0, 'helm', 0),
					(504, 8, 'Boots', 99, 20, '', 0, 1, 2, 0, 'boots', 0), (505, 8, 'Ring', 99, 20, '', 0, 1, 2, 0, 'ring', 0), (506, 8, 'Cape', 99, 20, '', 0, 1, 2, 0, 'cape', 0),
					({Scroll}, 4, 'Scroll', 999, 0, '', 0, 0, 1, 0, 'scroll', 0),
					({Coin}, 7, 'Coin', 99, 25, '', 0, 0, 1, 0, 'coin', 0),
					({Bone}, 7, 'Bone', 99, 10, '', 0, 0, 1, 0, 'bone', 0);
				INSERT INTO Dict_Big_Copy VALUES (10, 26, 0, 'Temple', 1, 1, '');
				INSERT INTO Dict_Copy VALUES ({Copy}, 'Temple I', 10, 6, 10, 10, '', 1, 1, 100, 0, 0, 'temple', 0, 0);
				INSERT INTO Dict_Star VALUES (1, 1, 0, 0, 0);
				INSERT INTO Dict_Level VALUES (1, 5, 100, 10);
				INSERT INTO Dict_Hero_Quality VALUES (1, 'white', 1);
				INSERT INTO Dict_Hero (HeroId, HeroName, HeroSex, CareerId, DefaultStarId, DefaultSTR, DefaultAGI, DefaultINT, DefaultPhyATK, DefaultMagATK, DefaultPhyDEF, DefaultMagDEF, DefaultHP, DefaultPhyCrit, GoldNum, BattlePos, Height, Speed, HalfWidth, ResourceName, TypeClassId)
					VALUES (1, 'Ann', 'm', 1, 1, 20, 10, 10, 50, 0, 0, 0, 2000, 0, 0, 1, 138, 200, 30, 'ann', 0);
				INSERT INTO Dict_Hero_Skill (HSId, SCId, HeroId, SkillName, SkillSeq) VALUES (10, 1, 1, 's', 0), (11, 1, 1, 's', 1), (12, 1, 1, 's', 2), (13, 1, 1, 's', 3), (14, 1, 1, 's', 4);
				INSERT INTO Dict_Hero_Quality_Equip VALUES (1, 1, 1, 0, {Sword}), (2, 1, 1, 1, {Shield}), (3, 1, 1, 2, 503), (4, 1, 1, 3, 504), (5, 1, 1, 4, 505), (6, 1, 1, 5, 506);");
			server.Answer(10050, r => new SCAskTaskList());
			server.Answer(10108, r => new SCArenaShowRedPoint());
			server.Answer(10160, r => new SCChangeUserGuide { guide = new InstPlayerUserGuide() });
			TestGame.Begin(server, new InstPlayerEconomy { Gold = 1000 }, null, begin =>
			{
				begin.playerBaseInfo.CurrentPower = 60;
				begin.playerGoods.AddRange(new[] { Goods(Sword, 2), Goods(Shield, 1), Goods(Scroll, 5), Goods(Coin, 3), Goods(Bone, 2) });
				begin.playerCopys.Add(new InstPlayerCopy { CId = Copy, Star = 3, PlayerTimes = 1 });
				begin.playerHeros.Add(new InstPlayerHero { PHID = 11, HeroId = 1, HQId = 1, LevelId = 1, StartId = 1 });
				// The power countdown starts from the power refresh time.
				begin.playerExtendsProps.Add(new InstPlayerExtendsProp { PropId = (int)DictPropEnum.RefreshPower });
			});
			new GameObject("Net").AddComponent<NetTickIns>();
		}

		public void Dispose()
		{
			server.Dispose();
		}

		private static InstPlayerGoods Goods(int id, int count)
		{
			return new InstPlayerGoods { PGId = id * 10, PId = 1, GoodsId = id, StackNum = count };
		}

		private static int Count(int goodsId)
		{
			return global::StaticData.allEquipments[goodsId].count;
		}

		[Fact]
		public void SweepPaysPowerAndScrollsAndGivesEveryRoundsDropsAndTheExtraDrops()
		{
			server.Answer(10032, r => new SCJumpBattle
			{
				jumpResult =
				{
					new JumpCopyResult { battleOrder = 1, playerAddExp = 10, addMoney = 100, dropGoods = { new CopyDropItem { goodsId = Sword, goodsNum = 1 } } },
					new JumpCopyResult { battleOrder = 2, playerAddExp = 10, addMoney = 100 }
				},
				otherGoods = { new CopyDropItem { goodsId = Sword, goodsNum = 2 } }
			});
			PageManager.GetInstance().OpenPage("SweepControl", SweepControl.GetOptions(Copy, 2));
			SweepControl sweep = PageManager.GetInstance().currentPageObject.GetComponent<SweepControl>();

			// Two rounds, the label, then the extra drops, one after another.
			TestWorld.RunUntil(() => sweep.grid.transform.childCount == 4, frameSeconds: 0.2f);
			CSJumpBattle request = (CSJumpBattle)Assert.Single(server.Requests(10032));
			Assert.Equal(new[] { Copy, 2 }, new[] { request.copyId, request.battleNum });
			Assert.Equal(2 + 1 + 2, Count(Sword));
			Assert.Equal(5 - 2, Count(Scroll));
			Assert.Equal(60 - 2 * 6, global::StaticData.userData.CurrentPower);
			Assert.Equal(1000 + 200, global::StaticData.userData.Gold);
			Assert.Equal(1 + 2, global::StaticData.allCopys[Copy].fightTimes);
			Transform grid = sweep.grid.transform;
			Assert.Equal(new[] { "+100", "+100" }, new[] { 0, 1 }.Select(i => grid.GetChild(i).GetComponent<SweepItem>().label_gold.text));
			Assert.Equal(1, grid.GetChild(0).GetComponent<SweepItem>().grid_item.transform.childCount);
			Assert.Equal(1, grid.GetChild(3).GetComponent<SweepLast>().grid_item.transform.childCount);
		}

		[Fact]
		public void ShopOffersTheSellOnlyGoodsAndSellingThemCreditsTheirPrice()
		{
			server.Answer(10042, r => new SCAskShopItemList { nextAutoStr = "1:21" });
			server.Answer(10034, r => new SCSellGoodsInShop());
			PageManager.GetInstance().OpenPage("Shop_Pvp", ShopBase.GetOption(17));

			// The shop's first reply brings up the box of goods that are only good for selling.
			AutoSellBox box = null;
			TestWorld.RunUntil(() => (box = GameObject.Find("Camera").GetComponentInChildren<AutoSellBox>()) != null);
			TestWorld.RunUntil(() => box.SellMoneyNumUI.text != string.Empty);
			Assert.Equal(new[] { "Bone *2", "Coin *3" }, box.AutoSellGrid.GetChildList().Select(t => t.GetComponent<AutoSellItem>().Name.text).OrderBy(n => n));
			Assert.Equal((3 * 25 + 2 * 10).ToString(), box.SellMoneyNumUI.text);
			box.transform.Find("Sell").gameObject.SendMessage("OnClick");
			TestWorld.RunUntil(() => box == null);

			Assert.Single(server.Requests(10034));
			Assert.Equal(1000 + 3 * 25 + 2 * 10, global::StaticData.userData.Gold);
			Assert.Equal(new[] { 0, 0, 2 }, new[] { Count(Coin), Count(Bone), Count(Sword) });
		}

		[Fact]
		public void EquippingAllReadyItemsTakesThemFromTheBagAndTheReplyDressesTheHero()
		{
			server.Answer(10040, r => new SCEquipsToHero
			{
				instHeroEquip =
				{
					new Com.Cyvenex.H1.Communication.InstHeroEquip { HEId = 71, HeroId = 1, PId = 1, GoodsId = Sword, EquipLocation = 0 },
					new Com.Cyvenex.H1.Communication.InstHeroEquip { HEId = 72, HeroId = 1, PId = 1, GoodsId = Shield, EquipLocation = 1 }
				}
			});
			UIHero hero = UIHero.GetHeroById(1);
			Assert.Equal(EquipmentState.HAVE_CAN_DRESS, hero.equipments[0].equipmentState);

			// Each ready slot is put on at once and kept for the one request that follows (no screen of
			// the code makes these calls, so the test makes them in the model's order).
			for (int slot = 0; slot < 2; slot++)
			{
				hero.EquipToHero_f(slot);
				global::StaticData.ࡶ.Add(slot);
			}
			UIHero.TotalEquipsToHero(1, false, UIHero.OnlyTotalEquipToHeroCallBack);
			TestWorld.RunUntil(() => global::StaticData.ࡶ.Count == 0);

			CSEquipsToHero request = (CSEquipsToHero)Assert.Single(server.Requests(10040));
			Assert.Equal(1, request.heroId);
			Assert.Equal(new[] { 0, 1 }, request.equipLocation);
			Assert.Equal(new[] { 2 - 1, 1 - 1 }, new[] { Count(Sword), Count(Shield) });
			Assert.All(hero.equipments.Take(2), e => Assert.Equal(EquipmentState.HAD_DRESS, e.equipmentState));
			Assert.Equal(new long[] { 71, 72 }, hero.equipments.Take(2).Select(e => e.hid));
		}
	}
}
