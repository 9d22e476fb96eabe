/*
 * Turns records from the types in this namespace into the DbModel classes of the same names by
 * copying properties one at a time. Each table has a method for a single record: it creates a new
 * DbModel object and assigns every listed property from the source. Most tables also have a list
 * method that passes each element, in order, through the single-record method. No state is shared
 * between calls, so the methods can be called alone and in any order. Properties a method does not
 * name keep whatever value the DbModel constructor gives them.
 */
using System.Collections.Generic;

namespace Com.Cyvenex.H1.Communication.Model
{
    public partial class ProtoToModel
    {
        /// <summary>
        /// Walks ent in its own order and hands each element to toDictHeroSkillTriger, so the
        /// result has as many entries as the input, in matching positions. An empty input gives a
        /// new empty list. A null input makes the foreach throw before anything is returned.
        /// </summary>
        public static List<DbModel.DictHeroSkillTriger> toDictHeroSkillTrigers(List<DictHeroSkillTriger> ent){
			// The result list is built fresh on each call, so this method leaves the caller's list
			// unchanged, and adding to or removing from that list later does not affect the
			// result.
			List<DbModel.DictHeroSkillTriger> list = new List<DbModel.DictHeroSkillTriger>();
			foreach(DictHeroSkillTriger po in ent){
				DbModel.DictHeroSkillTriger model = toDictHeroSkillTriger(po);
				list.Add(model);
			}
			return list;
		}
        /// <summary>
        /// Creates a new DbModel.DictHeroStar and fills its six properties from the source. Nothing
        /// checks poModelBase, so a null argument throws NullReferenceException at the first
        /// property read.
        /// </summary>
        public static DbModel.DictHeroStar toDictHeroStar(DictHeroStar poModelBase){
			DbModel.DictHeroStar model = new DbModel.DictHeroStar();
			// The assignments do not depend on each other, so their order has no effect. If a
			// property is added to both types, it needs a matching line here; otherwise the
			// DbModel copy keeps its default value.
			model.HSId = poModelBase.HSId;
			model.StarId = poModelBase.StarId;
			model.HeroId = poModelBase.HeroId;
			model.GrowUpSTR = poModelBase.GrowUpSTR;
			model.GrowUpAGI = poModelBase.GrowUpAGI;
			model.GrowUpINT = poModelBase.GrowUpINT;
			return model;
		}
		/// <summary>
		/// Duplicates in ent are converted separately into distinct DbModel objects rather than
		/// merged. For example, a list holding rows A, A and B returns three models, the first two
		/// equal in content but different instances.
		/// </summary>
		public static List<DbModel.DictHeroStar> toDictHeroStars(List<DictHeroStar> ent){
			List<DbModel.DictHeroStar> list = new List<DbModel.DictHeroStar>();
			foreach(DictHeroStar po in ent){
				DbModel.DictHeroStar model = toDictHeroStar(po);
				list.Add(model);
			}
			return list;
		}
        /// <summary>
        /// Copies the four properties, FightPower included, exactly as received. Nothing here
        /// recomputes the value or checks it against StarId or LevelId.
        /// </summary>
        public static DbModel.DictHeroStarLevelFightPower toDictHeroStarLevelFightPower(DictHeroStarLevelFightPower poModelBase){
			DbModel.DictHeroStarLevelFightPower model = new DbModel.DictHeroStarLevelFightPower();
			model.HSLFId = poModelBase.HSLFId;
			model.StarId = poModelBase.StarId;
			model.LevelId = poModelBase.LevelId;
			model.FightPower = poModelBase.FightPower;
			return model;
		}
		/// <summary>
		/// A null element inside ent is not skipped. It reaches toDictHeroStarLevelFightPower and
		/// throws there, and the partly filled list is thrown away with the exception.
		/// </summary>
		public static List<DbModel.DictHeroStarLevelFightPower> toDictHeroStarLevelFightPowers(List<DictHeroStarLevelFightPower> ent){
			List<DbModel.DictHeroStarLevelFightPower> list = new List<DbModel.DictHeroStarLevelFightPower>();
			foreach(DictHeroStarLevelFightPower po in ent){
				DbModel.DictHeroStarLevelFightPower model = toDictHeroStarLevelFightPower(po);
				list.Add(model);
			}
			return list;
		}
        /// <summary>
        /// Copies HTId, HTName and StaticName unchanged; a text field that is empty or null in the
        /// source stays that way in the model.
        /// </summary>
        public static DbModel.DictHeroType toDictHeroType(DictHeroType poModelBase){
			DbModel.DictHeroType model = new DbModel.DictHeroType();
			model.HTId = poModelBase.HTId;
			model.HTName = poModelBase.HTName;
			model.StaticName = poModelBase.StaticName;
			return model;
		}
		/// <summary>
		/// Same loop as the other list converters: one call to toDictHeroType per element, with the
		/// results appended in input order.
		/// </summary>
		public static List<DbModel.DictHeroType> toDictHeroTypes(List<DictHeroType> ent){
			List<DbModel.DictHeroType> list = new List<DbModel.DictHeroType>();
			foreach(DictHeroType po in ent){
				DbModel.DictHeroType model = toDictHeroType(po);
				list.Add(model);
			}
			return list;
		}
        /// <summary>
        /// Copies the four level properties without checking how LevelNum, LevelExp and
        /// NeedPlayerLevel relate, so any ordering or range rules must be enforced elsewhere.
        /// </summary>
        public static DbModel.DictLevel toDictLevel(DictLevel poModelBase){
			DbModel.DictLevel model = new DbModel.DictLevel();
			model.LevelId = poModelBase.LevelId;
			model.LevelNum = poModelBase.LevelNum;
			model.LevelExp = poModelBase.LevelExp;
			model.NeedPlayerLevel = poModelBase.NeedPlayerLevel;
			return model;
		}
		/// <summary>
		/// Converting a list of three source levels returns a list of three DbModel.DictLevel
		/// objects whose first entry comes from the input's first entry, and so on.
		/// </summary>
		public static List<DbModel.DictLevel> toDictLevels(List<DictLevel> ent){
			List<DbModel.DictLevel> list = new List<DbModel.DictLevel>();
			foreach(DictLevel po in ent){
				DbModel.DictLevel model = toDictLevel(po);
				list.Add(model);
			}
			return list;
		}
        /// <summary>
        /// Title and Content are assigned as they arrive; no template placeholders are filled in or
        /// checked during conversion.
        /// </summary>
        public static DbModel.DictMailBoTemplate toDictMailBoTemplate(DictMailBoTemplate poModelBase){
			DbModel.DictMailBoTemplate model = new DbModel.DictMailBoTemplate();
			model.MTId = poModelBase.MTId;
			model.Title = poModelBase.Title;
			model.Content = poModelBase.Content;
			return model;
		}
		/// <summary>
		/// Each template in ent becomes one model at the same index; an empty ent returns an empty
		/// list, never null.
		/// </summary>
		public static List<DbModel.DictMailBoTemplate> toDictMailBoTemplates(List<DictMailBoTemplate> ent){
			List<DbModel.DictMailBoTemplate> list = new List<DbModel.DictMailBoTemplate>();
			foreach(DictMailBoTemplate po in ent){
				DbModel.DictMailBoTemplate model = toDictMailBoTemplate(po);
				list.Add(model);
			}
			return list;
		}
        /// <summary>
        /// Copies all fifteen properties of a mineral record, including the two search cooldown
        /// fields, without changing any value; Weight and the product fields are not normalised or
        /// checked.
        /// </summary>
        public static DbModel.DictMineral toDictMineral(DictMineral poModelBase){
			DbModel.DictMineral model = new DbModel.DictMineral();
			model.MId = poModelBase.MId;
			model.MName = poModelBase.MName;
			model.MClassId = poModelBase.MClassId;
			model.MPropId = poModelBase.MPropId;
			model.MNum = poModelBase.MNum;
			// PerHeroSpeed and ProductCount pass through unchanged, so any arithmetic on them
			// happens only after conversion.
			model.PerHeroSpeed = poModelBase.PerHeroSpeed;
			model.ProductCount = poModelBase.ProductCount;
			model.ProductClassId = poModelBase.ProductClassId;
			model.ProductPropId = poModelBase.ProductPropId;
			model.ProductObjId = poModelBase.ProductObjId;
			model.PLevLimit = poModelBase.PLevLimit;
			model.Weight = poModelBase.Weight;
			model.Background = poModelBase.Background;
			model.NPCSearchCDSecond = poModelBase.NPCSearchCDSecond;
			model.PlayerSearchCDSecond = poModelBase.PlayerSearchCDSecond;
			return model;
		}
		/// <summary>
		/// Builds the list by calling toDictMineral once per element, so a change to the
		/// single-record method applies to this list form as well.
		/// </summary>
		public static List<DbModel.DictMineral> toDictMinerals(List<DictMineral> ent){
			List<DbModel.DictMineral> list = new List<DbModel.DictMineral>();
			foreach(DictMineral po in ent){
				DbModel.DictMineral model = toDictMineral(po);
				list.Add(model);
			}
			return list;
		}
        /// <summary>
        /// PMinLev and PMaxLev are copied as a pair with no check that the minimum is at most the
        /// maximum; reversed source values arrive reversed in the model.
        /// </summary>
        public static DbModel.DictMineralEnemy toDictMineralEnemy(DictMineralEnemy poModelBase){
			DbModel.DictMineralEnemy model = new DbModel.DictMineralEnemy();
			model.MEId = poModelBase.MEId;
			model.MId = poModelBase.MId;
			model.MNNum = poModelBase.MNNum;
			model.CId = poModelBase.CId;
			model.PMinLev = poModelBase.PMinLev;
			model.PMaxLev = poModelBase.PMaxLev;
			return model;
		}
		/// <summary>
		/// The method name uses the spelling toDictMineralEnemys, and callers must use that exact
		/// name.
		/// </summary>
		public static List<DbModel.DictMineralEnemy> toDictMineralEnemys(List<DictMineralEnemy> ent){
			List<DbModel.DictMineralEnemy> list = new List<DbModel.DictMineralEnemy>();
			foreach(DictMineralEnemy po in ent){
				DbModel.DictMineralEnemy model = toDictMineralEnemy(po);
				list.Add(model);
			}
			return list;
		}
        /// <summary>
        /// Copies the show and open ids (ShowPLId, OpenPLId, ShowVLId, OpenVLId) with no check that
        /// they point at existing records.
        /// </summary>
        public static DbModel.DictModule toDictModule(DictModule poModelBase){
			DbModel.DictModule model = new DbModel.DictModule();
			model.MId = poModelBase.MId;
			model.Name = poModelBase.Name;
			model.ShowPLId = poModelBase.ShowPLId;
			model.OpenPLId = poModelBase.OpenPLId;
			model.ShowVLId = poModelBase.ShowVLId;
			model.OpenVLId = poModelBase.OpenVLId;
			model.StaticName = poModelBase.StaticName;
			return model;
		}
		/// <summary>
		/// Because conversion only copies values, calling this twice on the same list gives two
		/// separate lists of equal but distinct models.
		/// </summary>
		public static List<DbModel.DictModule> toDictModules(List<DictModule> ent){
			List<DbModel.DictModule> list = new List<DbModel.DictModule>();
			foreach(DictModule po in ent){
				DbModel.DictModule model = toDictModule(po);
				list.Add(model);
			}
			return list;
		}
        /// <summary>
        /// Time and KillTimeCostRuby are copied as raw values; no unit conversion or rounding
        /// happens here.
        /// </summary>
        public static DbModel.DictModuleCooling toDictModuleCooling(DictModuleCooling poModelBase){
			DbModel.DictModuleCooling model = new DbModel.DictModuleCooling();
			model.MCId = poModelBase.MCId;
			model.Name = poModelBase.Name;
			model.Time = poModelBase.Time;
			model.KillTimeCostRuby = poModelBase.KillTimeCostRuby;
			model.StaticName = poModelBase.StaticName;
			return model;
		}
		/// <summary>
		/// Element order is kept, so any lookup by index that worked on ent also works on the
		/// returned list.
		/// </summary>
		public static List<DbModel.DictModuleCooling> toDictModuleCoolings(List<DictModuleCooling> ent){
			List<DbModel.DictModuleCooling> list = new List<DbModel.DictModuleCooling>();
			foreach(DictModuleCooling po in ent){
				DbModel.DictModuleCooling model = toDictModuleCooling(po);
				list.Add(model);
			}
			return list;
		}
        /// <summary>
        /// Only NIId, Name and NpcDesc are transferred; if DbModel.DictNPCInfo has any other
        /// properties, they keep their defaults.
        /// </summary>
        public static DbModel.DictNPCInfo toDictNPCInfo(DictNPCInfo poModelBase){
			DbModel.DictNPCInfo model = new DbModel.DictNPCInfo();
			model.NIId = poModelBase.NIId;
			model.Name = poModelBase.Name;
			model.NpcDesc = poModelBase.NpcDesc;
			return model;
		}
		public static List<DbModel.DictNPCInfo> toDictNPCInfos(List<DictNPCInfo> ent){
			List<DbModel.DictNPCInfo> list = new List<DbModel.DictNPCInfo>();
			foreach(DictNPCInfo po in ent){
				DbModel.DictNPCInfo model = toDictNPCInfo(po);
				list.Add(model);
			}
			return list;
		}
        /// <summary>
        /// Copies the seven player-level properties one for one. Values such as LevUpExp and
        /// AddPower are not derived from neighbouring levels; each row stands alone.
        /// </summary>
        public static DbModel.DictPlayerLevel toDictPlayerLevel(DictPlayerLevel poModelBase){
			DbModel.DictPlayerLevel model = new DbModel.DictPlayerLevel();
			model.PLId = poModelBase.PLId;
			model.LevNum = poModelBase.LevNum;
			model.HeroLevLimit = poModelBase.HeroLevLimit;
			model.LevUpExp = poModelBase.LevUpExp;
			model.Power = poModelBase.Power;
			model.GoldFingerNum = poModelBase.GoldFingerNum;
			model.AddPower = poModelBase.AddPower;
			return model;
		}
		/// <summary>
		/// A null entry anywhere in ent stops the whole conversion with an exception, so callers
		/// that may hold nulls must filter them out first.
		/// </summary>
		public static List<DbModel.DictPlayerLevel> toDictPlayerLevels(List<DictPlayerLevel> ent){
			List<DbModel.DictPlayerLevel> list = new List<DbModel.DictPlayerLevel>();
			foreach(DictPlayerLevel po in ent){
				DbModel.DictPlayerLevel model = toDictPlayerLevel(po);
				list.Add(model);
			}
			return list;
		}
        /// <summary>
        /// Three-property record with an id, a name and StaticName; converted by direct assignment.
        /// </summary>
        public static DbModel.DictProjectileCollide toDictProjectileCollide(DictProjectileCollide poModelBase){
			DbModel.DictProjectileCollide model = new DbModel.DictProjectileCollide();
			model.PCId = poModelBase.PCId;
			model.PCName = poModelBase.PCName;
			model.StaticName = poModelBase.StaticName;
			return model;
		}
		public static List<DbModel.DictProjectileCollide> toDictProjectileCollides(List<DictProjectileCollide> ent){
			List<DbModel.DictProjectileCollide> list = new List<DbModel.DictProjectileCollide>();
			foreach(DictProjectileCollide po in ent){
				DbModel.DictProjectileCollide model = toDictProjectileCollide(po);
				list.Add(model);
			}
			return list;
		}
        /// <summary>
        /// Same three-field shape as the projectile collide record, copied the same way.
        /// </summary>
        public static DbModel.DictProjectileTrajectory toDictProjectileTrajectory(DictProjectileTrajectory poModelBase){
			DbModel.DictProjectileTrajectory model = new DbModel.DictProjectileTrajectory();
			model.PTId = poModelBase.PTId;
			model.PTName = poModelBase.PTName;
			model.StaticName = poModelBase.StaticName;
			return model;
		}
		/// <summary>
		/// The method name uses the spelling toDictProjectileTrajectorys; the loop keeps input
		/// order and count.
		/// </summary>
		public static List<DbModel.DictProjectileTrajectory> toDictProjectileTrajectorys(List<DictProjectileTrajectory> ent){
			List<DbModel.DictProjectileTrajectory> list = new List<DbModel.DictProjectileTrajectory>();
			foreach(DictProjectileTrajectory po in ent){
				DbModel.DictProjectileTrajectory model = toDictProjectileTrajectory(po);
				list.Add(model);
			}
			return list;
		}
        /// <summary>
        /// PropId, PropName and StaticName are assigned directly; the target object is new, so the
        /// source record is left unchanged.
        /// </summary>
        public static DbModel.DictProp toDictProp(DictProp poModelBase){
			DbModel.DictProp model = new DbModel.DictProp();
			model.PropId = poModelBase.PropId;
			model.PropName = poModelBase.PropName;
			model.StaticName = poModelBase.StaticName;
			return model;
		}
		public static List<DbModel.DictProp> toDictProps(List<DictProp> ent){
			List<DbModel.DictProp> list = new List<DbModel.DictProp>();
			foreach(DictProp po in ent){
				DbModel.DictProp model = toDictProp(po);
				list.Add(model);
			}
			return list;
		}
        /// <summary>
        /// BattlePos, Star and HeroId are copied without range checks, so out-of-range source
        /// values reach the model unchanged.
        /// </summary>
        public static DbModel.DictRandomHero toDictRandomHero(DictRandomHero poModelBase){
			DbModel.DictRandomHero model = new DbModel.DictRandomHero();
			model.RHId = poModelBase.RHId;
			model.BattlePos = poModelBase.BattlePos;
			model.Star = poModelBase.Star;
			model.HeroId = poModelBase.HeroId;
			return model;
		}
		public static List<DbModel.DictRandomHero> toDictRandomHeros(List<DictRandomHero> ent){
			List<DbModel.DictRandomHero> list = new List<DbModel.DictRandomHero>();
			foreach(DictRandomHero po in ent){
				DbModel.DictRandomHero model = toDictRandomHero(po);
				list.Add(model);
			}
			return list;
		}
        /// <summary>
        /// MinRank and MaxRank pass through as given; whether ranges overlap between rows is not
        /// examined here.
        /// </summary>
        public static DbModel.DictRandomPVP toDictRandomPVP(DictRandomPVP poModelBase){
			DbModel.DictRandomPVP model = new DbModel.DictRandomPVP();
			model.RPId = poModelBase.RPId;
			model.MinRank = poModelBase.MinRank;
			model.MaxRank = poModelBase.MaxRank;
			model.LevNum = poModelBase.LevNum;
			return model;
		}
		public static List<DbModel.DictRandomPVP> toDictRandomPVPs(List<DictRandomPVP> ent){
			List<DbModel.DictRandomPVP> list = new List<DbModel.DictRandomPVP>();
			foreach(DictRandomPVP po in ent){
				DbModel.DictRandomPVP model = toDictRandomPVP(po);
				list.Add(model);
			}
			return list;
		}
        /// <summary>
        /// As with other min/max pairs in this file, MinLev and MaxLev are copied without comparing
        /// them.
        /// </summary>
        public static DbModel.DictRandomQuality toDictRandomQuality(DictRandomQuality poModelBase){
			DbModel.DictRandomQuality model = new DbModel.DictRandomQuality();
			model.RQId = poModelBase.RQId;
			model.HeroId = poModelBase.HeroId;
			model.MinLev = poModelBase.MinLev;
			model.MaxLev = poModelBase.MaxLev;
			model.HQId = poModelBase.HQId;
			return model;
		}
		public static List<DbModel.DictRandomQuality> toDictRandomQualitys(List<DictRandomQuality> ent){
			List<DbModel.DictRandomQuality> list = new List<DbModel.DictRandomQuality>();
			foreach(DictRandomQuality po in ent){
				DbModel.DictRandomQuality model = toDictRandomQuality(po);
				list.Add(model);
			}
			return list;
		}
        /// <summary>
        /// The five per-star count fields are copied separately. Nothing sums or normalises them,
        /// so their total is whatever the source holds.
        /// </summary>
        public static DbModel.DictRandomStar toDictRandomStar(DictRandomStar poModelBase){
			DbModel.DictRandomStar model = new DbModel.DictRandomStar();
			model.RSId = poModelBase.RSId;
			model.LevNum = poModelBase.LevNum;
			model.Star1Num = poModelBase.Star1Num;
			model.Star2Num = poModelBase.Star2Num;
			model.Star3Num = poModelBase.Star3Num;
			model.Star4Num = poModelBase.Star4Num;
			model.Star5Num = poModelBase.Star5Num;
			return model;
		}
		/// <summary>
		/// One model per input row; for example, two source rows for the same LevNum give two
		/// models, not one merged entry.
		/// </summary>
		public static List<DbModel.DictRandomStar> toDictRandomStars(List<DictRandomStar> ent){
			List<DbModel.DictRandomStar> list = new List<DbModel.DictRandomStar>();
			foreach(DictRandomStar po in ent){
				DbModel.DictRandomStar model = toDictRandomStar(po);
				list.Add(model);
			}
			return list;
		}
        /// <summary>
        /// Links a recharge type (RTId) to a platform and an SDKGoodsId by copying the three
        /// values; no lookup confirms they match.
        /// </summary>
        public static DbModel.DictRechargePlatformGoods toDictRechargePlatformGoods(DictRechargePlatformGoods poModelBase){
			DbModel.DictRechargePlatformGoods model = new DbModel.DictRechargePlatformGoods();
			model.RPGId = poModelBase.RPGId;
			model.RTId = poModelBase.RTId;
			model.PlatformId = poModelBase.PlatformId;
			model.SDKGoodsId = poModelBase.SDKGoodsId;
			return model;
		}
		/// <summary>
		/// The list method's name ends in Goodss because it adds an s to a type name that already
		/// ends in s.
		/// </summary>
		public static List<DbModel.DictRechargePlatformGoods> toDictRechargePlatformGoodss(List<DictRechargePlatformGoods> ent){
			List<DbModel.DictRechargePlatformGoods> list = new List<DbModel.DictRechargePlatformGoods>();
			foreach(DictRechargePlatformGoods po in ent){
				DbModel.DictRechargePlatformGoods model = toDictRechargePlatformGoods(po);
				list.Add(model);
			}
			return list;
		}
        /// <summary>
        /// CostMoney, RubyNum and GiveRuby are copied independently; no total or ratio is computed
        /// during conversion.
        /// </summary>
        public static DbModel.DictRechargeType toDictRechargeType(DictRechargeType poModelBase){
			DbModel.DictRechargeType model = new DbModel.DictRechargeType();
			model.RTId = poModelBase.RTId;
			model.Name = poModelBase.Name;
			model.RubyNum = poModelBase.RubyNum;
			model.CostMoney = poModelBase.CostMoney;
			model.GiveRuby = poModelBase.GiveRuby;
			model.RTType = poModelBase.RTType;
			model.ChannelId = poModelBase.ChannelId;
			model.PlatformId = poModelBase.PlatformId;
			return model;
		}
		public static List<DbModel.DictRechargeType> toDictRechargeTypes(List<DictRechargeType> ent){
			List<DbModel.DictRechargeType> list = new List<DbModel.DictRechargeType>();
			foreach(DictRechargeType po in ent){
				DbModel.DictRechargeType model = toDictRechargeType(po);
				list.Add(model);
			}
			return list;
		}
        /// <summary>
        /// STimes and the three cost fields are copied as they are, one row at a time.
        /// </summary>
        public static DbModel.DictSearchCost toDictSearchCost(DictSearchCost poModelBase){
			DbModel.DictSearchCost model = new DbModel.DictSearchCost();
			model.SCId = poModelBase.SCId;
			model.STimes = poModelBase.STimes;
			model.CostClassId = poModelBase.CostClassId;
			model.CostPropId = poModelBase.CostPropId;
			model.CostNum = poModelBase.CostNum;
			return model;
		}
		public static List<DbModel.DictSearchCost> toDictSearchCosts(List<DictSearchCost> ent){
			List<DbModel.DictSearchCost> list = new List<DbModel.DictSearchCost>();
			foreach(DictSearchCost po in ent){
				DbModel.DictSearchCost model = toDictSearchCost(po);
				list.Add(model);
			}
			return list;
		}
        /// <summary>
        /// SSId is copied as a plain value, so this method does not check that a seller with that
        /// id exists.
        /// </summary>
        public static DbModel.DictSellerTalk toDictSellerTalk(DictSellerTalk poModelBase){
			DbModel.DictSellerTalk model = new DbModel.DictSellerTalk();
			model.STId = poModelBase.STId;
			model.SSId = poModelBase.SSId;
			model.TalkType = poModelBase.TalkType;
			model.Content = poModelBase.Content;
			return model;
		}
		public static List<DbModel.DictSellerTalk> toDictSellerTalks(List<DictSellerTalk> ent){
			List<DbModel.DictSellerTalk> list = new List<DbModel.DictSellerTalk>();
			foreach(DictSellerTalk po in ent){
				DbModel.DictSellerTalk model = toDictSellerTalk(po);
				list.Add(model);
			}
			return list;
		}
        /// <summary>
        /// Copies the nine shop properties, including OpenRate and InitInfluenceRate, without
        /// scaling them.
        /// </summary>
        public static DbModel.DictShop toDictShop(DictShop poModelBase){
			DbModel.DictShop model = new DbModel.DictShop();
			model.Sid = poModelBase.Sid;
			model.ShopClassId = poModelBase.ShopClassId;
			model.ReCostType = poModelBase.ReCostType;
			model.ItemNum = poModelBase.ItemNum;
			model.AliveType = poModelBase.AliveType;
			model.AliveNum = poModelBase.AliveNum;
			model.SellerId = poModelBase.SellerId;
			model.OpenRate = poModelBase.OpenRate;
			model.InitInfluenceRate = poModelBase.InitInfluenceRate;
			return model;
		}
		public static List<DbModel.DictShop> toDictShops(List<DictShop> ent){
			List<DbModel.DictShop> list = new List<DbModel.DictShop>();
			foreach(DictShop po in ent){
				DbModel.DictShop model = toDictShop(po);
				list.Add(model);
			}
			return list;
		}
        /// <summary>
        /// Copies the rule's id, its Sid and ReTime, in the same shape as the other small rule
        /// converters.
        /// </summary>
        public static DbModel.DictShopAutoReRule toDictShopAutoReRule(DictShopAutoReRule poModelBase){
			DbModel.DictShopAutoReRule model = new DbModel.DictShopAutoReRule();
			model.DSARId = poModelBase.DSARId;
			model.Sid = poModelBase.Sid;
			model.ReTime = poModelBase.ReTime;
			return model;
		}
		public static List<DbModel.DictShopAutoReRule> toDictShopAutoReRules(List<DictShopAutoReRule> ent){
			List<DbModel.DictShopAutoReRule> list = new List<DbModel.DictShopAutoReRule>();
			foreach(DictShopAutoReRule po in ent){
				DbModel.DictShopAutoReRule model = toDictShopAutoReRule(po);
				list.Add(model);
			}
			return list;
		}
        /// <summary>
        /// IsMust is passed through as received, so the model holds exactly the source flag.
        /// </summary>
        public static DbModel.DictShopGoodsRule toDictShopGoodsRule(DictShopGoodsRule poModelBase){
			DbModel.DictShopGoodsRule model = new DbModel.DictShopGoodsRule();
			model.SRRId = poModelBase.SRRId;
			model.Sid = poModelBase.Sid;
			model.GoodsTypeId = poModelBase.GoodsTypeId;
			model.IsMust = poModelBase.IsMust;
			return model;
		}
		public static List<DbModel.DictShopGoodsRule> toDictShopGoodsRules(List<DictShopGoodsRule> ent){
			List<DbModel.DictShopGoodsRule> list = new List<DbModel.DictShopGoodsRule>();
			foreach(DictShopGoodsRule po in ent){
				DbModel.DictShopGoodsRule model = toDictShopGoodsRule(po);
				list.Add(model);
			}
			return list;
		}
        /// <summary>
        /// Price, Weight and CostType are copied separately; the price is not tied to a cost type
        /// or checked here.
        /// </summary>
        public static DbModel.DictShopItem toDictShopItem(DictShopItem poModelBase){
			DbModel.DictShopItem model = new DbModel.DictShopItem();
			model.SIId = poModelBase.SIId;
			model.Sid = poModelBase.Sid;
			model.GoodsTypeId = poModelBase.GoodsTypeId;
			model.GoodsId = poModelBase.GoodsId;
			model.Weight = poModelBase.Weight;
			model.Price = poModelBase.Price;
			model.PLevLimit = poModelBase.PLevLimit;
			model.CostType = poModelBase.CostType;
			return model;
		}
		public static List<DbModel.DictShopItem> toDictShopItems(List<DictShopItem> ent){
			List<DbModel.DictShopItem> list = new List<DbModel.DictShopItem>();
			foreach(DictShopItem po in ent){
				DbModel.DictShopItem model = toDictShopItem(po);
				list.Add(model);
			}
			return list;
		}
        /// <summary>
        /// ItemNum and NumWeight arrive as given; NumWeight is not scaled against the other rows
        /// for the same SIId.
        /// </summary>
        public static DbModel.DictShopItemNum toDictShopItemNum(DictShopItemNum poModelBase){
			DbModel.DictShopItemNum model = new DbModel.DictShopItemNum();
			model.SINId = poModelBase.SINId;
			model.SIId = poModelBase.SIId;
			model.ItemNum = poModelBase.ItemNum;
			model.NumWeight = poModelBase.NumWeight;
			return model;
		}
		public static List<DbModel.DictShopItemNum> toDictShopItemNums(List<DictShopItemNum> ent){
			List<DbModel.DictShopItemNum> list = new List<DbModel.DictShopItemNum>();
			foreach(DictShopItemNum po in ent){
				DbModel.DictShopItemNum model = toDictShopItemNum(po);
				list.Add(model);
			}
			return list;
		}
        /// <summary>
        /// The source and target both call the shop id SId here, unlike the Sid used by the other
        /// shop records, and the assignment uses that exact spelling.
        /// </summary>
        public static DbModel.DictShopReCostRule toDictShopReCostRule(DictShopReCostRule poModelBase){
			DbModel.DictShopReCostRule model = new DbModel.DictShopReCostRule();
			model.SRRId = poModelBase.SRRId;
			model.SId = poModelBase.SId;
			model.ReCount = poModelBase.ReCount;
			// ReCoustNum is copied to a property with the same spelling on the model.
			model.ReCoustNum = poModelBase.ReCoustNum;
			return model;
		}
		public static List<DbModel.DictShopReCostRule> toDictShopReCostRules(List<DictShopReCostRule> ent){
			List<DbModel.DictShopReCostRule> list = new List<DbModel.DictShopReCostRule>();
			foreach(DictShopReCostRule po in ent){
				DbModel.DictShopReCostRule model = toDictShopReCostRule(po);
				list.Add(model);
			}
			return list;
		}
        /// <summary>
        /// Only SSId and SellerName are transferred.
        /// </summary>
        public static DbModel.DictShopSeller toDictShopSeller(DictShopSeller poModelBase){
			DbModel.DictShopSeller model = new DbModel.DictShopSeller();
			model.SSId = poModelBase.SSId;
			model.SellerName = poModelBase.SellerName;
			return model;
		}
		public static List<DbModel.DictShopSeller> toDictShopSellers(List<DictShopSeller> ent){
			List<DbModel.DictShopSeller> list = new List<DbModel.DictShopSeller>();
			foreach(DictShopSeller po in ent){
				DbModel.DictShopSeller model = toDictShopSeller(po);
				list.Add(model);
			}
			return list;
		}
        /// <summary>
        /// Copies all eleven sign-in fields, including Year, Month and DayNum, as separate values;
        /// nothing combines them into a calendar date or checks that the day exists in that month.
        /// </summary>
        public static DbModel.DictSignInReward toDictSignInReward(DictSignInReward poModelBase){
			DbModel.DictSignInReward model = new DbModel.DictSignInReward();
			model.SRId = poModelBase.SRId;
			model.Year = poModelBase.Year;
			model.Month = poModelBase.Month;
			model.ClassId = poModelBase.ClassId;
			model.ObjId = poModelBase.ObjId;
			model.PropId = poModelBase.PropId;
			model.ValNum = poModelBase.ValNum;
			model.ValType = poModelBase.ValType;
			model.VLId = poModelBase.VLId;
			model.MultipleNum = poModelBase.MultipleNum;
			model.DayNum = poModelBase.DayNum;
			return model;
		}
		public static List<DbModel.DictSignInReward> toDictSignInRewards(List<DictSignInReward> ent){
			List<DbModel.DictSignInReward> list = new List<DbModel.DictSignInReward>();
			foreach(DictSignInReward po in ent){
				DbModel.DictSignInReward model = toDictSignInReward(po);
				list.Add(model);
			}
			return list;
		}
        /// <summary>
        /// Converts a single record by the same direct assignment of SBALId, SBALName and
        /// StaticName; a list form, if needed, would wrap this call in a loop like the others.
        /// </summary>
        public static DbModel.DictSkillBeHitAnimationLocation toDictSkillBeHitAnimationLocation(DictSkillBeHitAnimationLocation poModelBase){
			DbModel.DictSkillBeHitAnimationLocation model = new DbModel.DictSkillBeHitAnimationLocation();
			model.SBALId = poModelBase.SBALId;
			model.SBALName = poModelBase.SBALName;
			model.StaticName = poModelBase.StaticName;
			return model;
		}
	}
}
