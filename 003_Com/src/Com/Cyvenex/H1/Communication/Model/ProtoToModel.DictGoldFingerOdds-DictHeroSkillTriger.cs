/*
 * Builds `Com.Cyvenex.H1.DbModel` objects from records of the same simple names that are visible
 * in this namespace, one record at a time or a whole list at once. Each single-record method
 * creates a new target object and copies the source properties into it. Most are assigned
 * directly; non-nullable values that the target stores as `int?`, `double?` or `bool?` are wrapped
 * with the nullable constructor. Each list method makes a new list, sends every element through
 * the matching single-record method in input order, and returns that list. All methods are static
 * and keep no state, so they can be called in any order.
 */
namespace Com.Cyvenex.H1.Communication.Model
{
    using System.Collections.Generic;

    public partial class ProtoToModel
    {
        /// <summary>
        /// The single-record converter is called once per element, and the results are appended in
        /// input order, so the output always has as many items as the input. For example, an input
        /// of [a, b, a] yields three new objects, with no merging of duplicates.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictGoldFingerOdds> toDictGoldFingerOddss(List<DictGoldFingerOdds> dictGoldFingerOddss)
        {
            // A new list is made on every call, so the caller owns the result outright and can add
            // to or remove from it without touching the input list.
            List<Com.Cyvenex.H1.DbModel.DictGoldFingerOdds> list = new List<Com.Cyvenex.H1.DbModel.DictGoldFingerOdds>();
            // A null input list throws `NullReferenceException` here before anything is built. An
            // empty list skips the loop and returns an empty list, never null. If the input list
            // is changed during the loop, its enumerator throws `InvalidOperationException`.
            foreach (DictGoldFingerOdds odds in dictGoldFingerOddss)
            {
                // Each element is converted on its own; the result does not depend on earlier or
                // later elements.
                Com.Cyvenex.H1.DbModel.DictGoldFingerOdds item = toDictGoldFingerOdds(odds);
                list.Add(item);
            }
            // The same instance that was filled above is returned, with no copy and no filtering
            // step in between.
            return list;
        }

        /// <summary>
        /// Copies every listed property of the record into a new `DbModel.DictGoods`. `ViewLev` and
        /// `EnchantingExp` are non-nullable on the source but nullable on the target, so they are
        /// wrapped. A source `ViewLev` of 0 therefore arrives as an `int?` holding 0 rather than
        /// null, and `HasValue` is always true on objects made here. A null argument throws
        /// `NullReferenceException` at the first property read.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictGoods toDictGoods(DictGoods dictGoods)
        {
            // String properties such as `GoodsName` and `ResourceName` are assigned by reference.
            // Because strings are immutable, a later assignment on either object does not change
            // the other. A target property not listed in this initializer keeps its type's default
            // value.
            return new Com.Cyvenex.H1.DbModel.DictGoods {
                GoodsId = dictGoods.GoodsId,
                GTId = dictGoods.GTId,
                GoodsName = dictGoods.GoodsName,
                StackNum = dictGoods.StackNum,
                SellPrice = dictGoods.SellPrice,
                Voiceover = dictGoods.Voiceover,
                CompoundPrice = dictGoods.CompoundPrice,
                NeedHeroLevel = dictGoods.NeedHeroLevel,
                GQId = dictGoods.GQId,
                ViewLev = new int?(dictGoods.ViewLev),
                ResourceName = dictGoods.ResourceName,
                EnchantingExp = new int?(dictGoods.EnchantingExp)
            };
        }

        /// <summary>
        /// Converts a whole list of goods records in order through `toDictGoods`, one output per
        /// input, duplicates kept.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictGoods> toDictGoodss(List<DictGoods> dictGoodss)
        {
            List<Com.Cyvenex.H1.DbModel.DictGoods> list = new List<Com.Cyvenex.H1.DbModel.DictGoods>();
            foreach (DictGoods goods in dictGoodss)
            {
                // A null element makes `toDictGoods` throw on its first property read. The
                // exception leaves this method, and the partly filled list is never returned.
                Com.Cyvenex.H1.DbModel.DictGoods item = toDictGoods(goods);
                list.Add(item);
            }
            // The returned list has the same length and order as the input, so index i of the
            // result corresponds to index i of the input.
            return list;
        }

        /// <summary>
        /// All four properties are copied unchanged with no nullable wrapping. No check is made
        /// that `NeedNum` is positive or that `GoodsId` and `NeedGoodsId` differ, so any values
        /// stored on the source reach the target as they are.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictGoodsCompoundRule toDictGoodsCompoundRule(DictGoodsCompoundRule dictGoodsCompoundRule)
        {
            return new Com.Cyvenex.H1.DbModel.DictGoodsCompoundRule {
                GCRId = dictGoodsCompoundRule.GCRId,
                GoodsId = dictGoodsCompoundRule.GoodsId,
                NeedGoodsId = dictGoodsCompoundRule.NeedGoodsId,
                NeedNum = dictGoodsCompoundRule.NeedNum
            };
        }

        /// <summary>
        /// Keeps the input order of the rules and returns a new list, empty when the input is
        /// empty; a null input list throws at the loop.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictGoodsCompoundRule> toDictGoodsCompoundRules(List<DictGoodsCompoundRule> dictGoodsCompoundRules)
        {
            List<Com.Cyvenex.H1.DbModel.DictGoodsCompoundRule> list = new List<Com.Cyvenex.H1.DbModel.DictGoodsCompoundRule>();
            foreach (DictGoodsCompoundRule rule in dictGoodsCompoundRules)
            {
                Com.Cyvenex.H1.DbModel.DictGoodsCompoundRule item = toDictGoodsCompoundRule(rule);
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// `GoodsId` and `EQLId` are wrapped into `int?`, while `GDId` and `GoodsDesc` are assigned
        /// directly. A source `EQLId` of 0 becomes an `int?` with value 0, so code on the target
        /// side that treats null as absent never sees null from this path.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictGoodsDesc toDictGoodsDesc(DictGoodsDesc dictGoodsDesc)
        {
            return new Com.Cyvenex.H1.DbModel.DictGoodsDesc { GDId = dictGoodsDesc.GDId, GoodsId = new int?(dictGoodsDesc.GoodsId), EQLId = new int?(dictGoodsDesc.EQLId), GoodsDesc = dictGoodsDesc.GoodsDesc };
        }

        /// <summary>
        /// Runs every description through `toDictGoodsDesc` in order, so each output keeps the
        /// wrapped `GoodsId` and `EQLId` values.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictGoodsDesc> toDictGoodsDescs(List<DictGoodsDesc> dictGoodsDescs)
        {
            List<Com.Cyvenex.H1.DbModel.DictGoodsDesc> list = new List<Com.Cyvenex.H1.DbModel.DictGoodsDesc>();
            foreach (DictGoodsDesc desc in dictGoodsDescs)
            {
                // A null element throws inside `toDictGoodsDesc` when it reads `GDId`, ending the
                // whole conversion.
                Com.Cyvenex.H1.DbModel.DictGoodsDesc item = toDictGoodsDesc(desc);
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Only `GoodsId` is wrapped into `int?`. `GPId`, `ClassId`, `ObjId`, `PropId`, `ValNum`,
        /// `LevelProp` and `ValType` are copied as they are, so their meaning and units are
        /// unchanged. For example, a `ValNum` of 15 arrives as 15 whatever `ValType` says.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictGoodsProp toDictGoodsProp(DictGoodsProp dictGoodsProp)
        {
            return new Com.Cyvenex.H1.DbModel.DictGoodsProp {
                GPId = dictGoodsProp.GPId,
                GoodsId = new int?(dictGoodsProp.GoodsId),
                ClassId = dictGoodsProp.ClassId,
                ObjId = dictGoodsProp.ObjId,
                PropId = dictGoodsProp.PropId,
                ValNum = dictGoodsProp.ValNum,
                LevelProp = dictGoodsProp.LevelProp,
                ValType = dictGoodsProp.ValType
            };
        }

        /// <summary>
        /// Converts property rows one by one in input order through `toDictGoodsProp`.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictGoodsProp> toDictGoodsProps(List<DictGoodsProp> dictGoodsProps)
        {
            List<Com.Cyvenex.H1.DbModel.DictGoodsProp> list = new List<Com.Cyvenex.H1.DbModel.DictGoodsProp>();
            foreach (DictGoodsProp prop in dictGoodsProps)
            {
                Com.Cyvenex.H1.DbModel.DictGoodsProp item = toDictGoodsProp(prop);
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// The three quality fields are copied directly, so `GQLevel` ordering between qualities is
        /// the same on both sides.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictGoodsQuality toDictGoodsQuality(DictGoodsQuality dictGoodsQuality)
        {
            return new Com.Cyvenex.H1.DbModel.DictGoodsQuality { GQId = dictGoodsQuality.GQId, GQName = dictGoodsQuality.GQName, GQLevel = dictGoodsQuality.GQLevel };
        }

        /// <summary>
        /// One new `DbModel.DictGoodsQuality` per input element, in the same order.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictGoodsQuality> toDictGoodsQualitys(List<DictGoodsQuality> dictGoodsQualitys)
        {
            List<Com.Cyvenex.H1.DbModel.DictGoodsQuality> list = new List<Com.Cyvenex.H1.DbModel.DictGoodsQuality>();
            foreach (DictGoodsQuality quality in dictGoodsQualitys)
            {
                Com.Cyvenex.H1.DbModel.DictGoodsQuality item = toDictGoodsQuality(quality);
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// `GTId`, `GTName` and `StaticName` pass through unchanged; the strings are shared by
        /// reference.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictGoodsType toDictGoodsType(DictGoodsType dictGoodsType)
        {
            return new Com.Cyvenex.H1.DbModel.DictGoodsType { GTId = dictGoodsType.GTId, GTName = dictGoodsType.GTName, StaticName = dictGoodsType.StaticName };
        }

        /// <summary>
        /// Builds a new list of goods types in input order. An empty input gives an empty list, and
        /// a null input throws at the loop.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictGoodsType> toDictGoodsTypes(List<DictGoodsType> dictGoodsTypes)
        {
            List<Com.Cyvenex.H1.DbModel.DictGoodsType> list = new List<Com.Cyvenex.H1.DbModel.DictGoodsType>();
            foreach (DictGoodsType type in dictGoodsTypes)
            {
                Com.Cyvenex.H1.DbModel.DictGoodsType item = toDictGoodsType(type);
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// `HPTId`, `HeroId` and `ShowOrder` are wrapped into `int?`, while `HPId` and
        /// `ResourceName` are assigned directly. A `ShowOrder` of 3 becomes an `int?` holding 3, so
        /// any sorting on the target side gets a value for every object built here.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictHeadPoto toDictHeadPoto(DictHeadPoto dictHeadPoto)
        {
            return new Com.Cyvenex.H1.DbModel.DictHeadPoto {
                HPId = dictHeadPoto.HPId,
                HPTId = new int?(dictHeadPoto.HPTId),
                HeroId = new int?(dictHeadPoto.HeroId),
                ResourceName = dictHeadPoto.ResourceName,
                ShowOrder = new int?(dictHeadPoto.ShowOrder)
            };
        }

        /// <summary>
        /// Output order follows the input order, not `ShowOrder`; no sorting happens here.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictHeadPoto> toDictHeadPotos(List<DictHeadPoto> dictHeadPotos)
        {
            List<Com.Cyvenex.H1.DbModel.DictHeadPoto> list = new List<Com.Cyvenex.H1.DbModel.DictHeadPoto>();
            foreach (DictHeadPoto poto in dictHeadPotos)
            {
                Com.Cyvenex.H1.DbModel.DictHeadPoto item = toDictHeadPoto(poto);
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// `LimitHQId` is the only wrapped value; a source 0 is kept as `int?` 0, not null.
        /// `IsPlayerHeadPoto` is copied directly with its source type.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictHeadPotoType toDictHeadPotoType(DictHeadPotoType dictHeadPotoType)
        {
            return new Com.Cyvenex.H1.DbModel.DictHeadPotoType { 
                HPTId = dictHeadPotoType.HPTId,
                Name = dictHeadPotoType.Name,
                PotoDesc = dictHeadPotoType.PotoDesc,
                IsPlayerHeadPoto = dictHeadPotoType.IsPlayerHeadPoto,
                LimitHQId = new int?(dictHeadPotoType.LimitHQId)
             };
        }

        /// <summary>
        /// Converts each head-photo type record through `toDictHeadPotoType`, keeping input order
        /// and duplicates.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictHeadPotoType> toDictHeadPotoTypes(List<DictHeadPotoType> dictHeadPotoTypes)
        {
            List<Com.Cyvenex.H1.DbModel.DictHeadPotoType> list = new List<Com.Cyvenex.H1.DbModel.DictHeadPotoType>();
            foreach (DictHeadPotoType type in dictHeadPotoTypes)
            {
                Com.Cyvenex.H1.DbModel.DictHeadPotoType item = toDictHeadPotoType(type);
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// `GoldNum` and `TypeClassId` are wrapped into `int?`, `Height`, `Speed` and `HalfWidth`
        /// into `double?`, and `IsShow` into `bool?`. Everything else is assigned directly. A
        /// source `IsShow` of false becomes a `bool?` holding false, so a reader testing `HasValue`
        /// gets true, and one testing the value gets false.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictHero toDictHero(DictHero dictHero)
        {
            // A property that exists on both types is copied only if it is listed in this
            // initializer. Any target property missing from the list keeps its default value for
            // every object built here.
            return new Com.Cyvenex.H1.DbModel.DictHero {  
                HeroId = dictHero.HeroId,
                HeroName = dictHero.HeroName,
                HeroSex = dictHero.HeroSex,
                CareerId = dictHero.CareerId,
                DefaultStarId = dictHero.DefaultStarId,
                DefaultSTR = dictHero.DefaultSTR,
                DefaultAGI = dictHero.DefaultAGI,
                DefaultINT = dictHero.DefaultINT,
                DefaultPhyATK = dictHero.DefaultPhyATK,
                DefaultMagATK = dictHero.DefaultMagATK,
                DefaultPhyDEF = dictHero.DefaultPhyDEF,
                DefaultMagDEF = dictHero.DefaultMagDEF,
                DefaultHP = dictHero.DefaultHP,
                DefaultPhyCrit = dictHero.DefaultPhyCrit,
                StarGoodsId = dictHero.StarGoodsId,
                GoldNum = new int?(dictHero.GoldNum),
                HeroDesc = dictHero.HeroDesc,
                Voiceover = dictHero.Voiceover,
                BattlePos = dictHero.BattlePos,
                BattlePosWeight = dictHero.BattlePosWeight,
                Height = new double?(dictHero.Height),
                Speed = new double?(dictHero.Speed),
                HalfWidth = new double?(dictHero.HalfWidth),
                IsShow = new bool?(dictHero.IsShow),
                ResourceName = dictHero.ResourceName,
                TypeClassId = new int?(dictHero.TypeClassId),
                DeadVoiceName = dictHero.DeadVoiceName
            };
        }

        /// <summary>
        /// Converts each hero in input order, so index i of the result holds the converted hero at
        /// index i of the input.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictHero> toDictHeros(List<DictHero> dictHeros)
        {
            List<Com.Cyvenex.H1.DbModel.DictHero> list = new List<Com.Cyvenex.H1.DbModel.DictHero>();
            foreach (DictHero hero in dictHeros)
            {
                // A null hero in the list throws inside `toDictHero` on its `HeroId` read, and no
                // list is returned.
                Com.Cyvenex.H1.DbModel.DictHero item = toDictHero(hero);
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// `HQId`, `HQName` and `HQLevel` are copied directly, with no wrapping and no range check
        /// on `HQLevel`.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictHeroQuality toDictHeroQuality(DictHeroQuality dictHeroQuality)
        {
            return new Com.Cyvenex.H1.DbModel.DictHeroQuality { 
            HQId = dictHeroQuality.HQId,
                HQName = dictHeroQuality.HQName,
                HQLevel = dictHeroQuality.HQLevel
            };
        }

        /// <summary>
        /// Produces one new hero-quality object per input element, in order.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictHeroQuality> toDictHeroQualitys(List<DictHeroQuality> dictHeroQualitys)
        {
            List<Com.Cyvenex.H1.DbModel.DictHeroQuality> list = new List<Com.Cyvenex.H1.DbModel.DictHeroQuality>();
            foreach (DictHeroQuality quality in dictHeroQualitys)
            {
                Com.Cyvenex.H1.DbModel.DictHeroQuality item = toDictHeroQuality(quality);
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// All five properties are copied as they are. No check is made that `EquipLocation` values
        /// are distinct per `HeroId` and `HQId`, so duplicate rows come through as duplicates.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictHeroQualityEquip toDictHeroQualityEquip(DictHeroQualityEquip dictHeroQualityEquip)
        {
            return new Com.Cyvenex.H1.DbModel.DictHeroQualityEquip { 
            HQGId = dictHeroQualityEquip.HQGId,
                HeroId = dictHeroQualityEquip.HeroId,
                HQId = dictHeroQualityEquip.HQId,
                EquipLocation = dictHeroQualityEquip.EquipLocation,
                GoodsId = dictHeroQualityEquip.GoodsId
             };
        }

        /// <summary>
        /// Keeps every equipment row, including repeats for the same hero and quality, in the input
        /// order.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictHeroQualityEquip> toDictHeroQualityEquips(List<DictHeroQualityEquip> dictHeroQualityEquips)
        {
            List<Com.Cyvenex.H1.DbModel.DictHeroQualityEquip> list = new List<Com.Cyvenex.H1.DbModel.DictHeroQualityEquip>();
            foreach (DictHeroQualityEquip equip in dictHeroQualityEquips)
            {
                Com.Cyvenex.H1.DbModel.DictHeroQualityEquip item = toDictHeroQualityEquip(equip);
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// `HeroId` and `HQId` are wrapped into `int?` and `FightPower` into `double?`; `HQFId` is
        /// assigned directly. A `FightPower` of 1234.5 arrives as a `double?` holding 1234.5, and 0
        /// arrives as 0, not null.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictHeroQualityFightPower toDictHeroQualityFightPower(DictHeroQualityFightPower dictHeroQualityFightPower)
        {
           return new Com.Cyvenex.H1.DbModel.DictHeroQualityFightPower { 
            HQFId = dictHeroQualityFightPower.HQFId,
                HeroId = new int?(dictHeroQualityFightPower.HeroId),
                HQId = new int?(dictHeroQualityFightPower.HQId),
                FightPower = new double?(dictHeroQualityFightPower.FightPower)
             };
        }

        /// <summary>
        /// Converts fight-power rows in order through `toDictHeroQualityFightPower`; an empty input
        /// returns an empty list.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictHeroQualityFightPower> toDictHeroQualityFightPowers(List<DictHeroQualityFightPower> dictHeroQualityFightPowers)
        {
            List<Com.Cyvenex.H1.DbModel.DictHeroQualityFightPower> list = new List<Com.Cyvenex.H1.DbModel.DictHeroQualityFightPower>();
            foreach (DictHeroQualityFightPower power in dictHeroQualityFightPowers)
            {
                Com.Cyvenex.H1.DbModel.DictHeroQualityFightPower item = toDictHeroQualityFightPower(power);
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// All six properties are copied unchanged, so `ValNum` keeps whatever interpretation
        /// `ValType` gives it on the source side.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictHeroQualityProp toDictHeroQualityProp(DictHeroQualityProp dictHeroQualityProp)
        {
           return new Com.Cyvenex.H1.DbModel.DictHeroQualityProp { 
            HQPId = dictHeroQualityProp.HQPId,
                HeroId = dictHeroQualityProp.HeroId,
                HQId = dictHeroQualityProp.HQId,
                PropId = dictHeroQualityProp.PropId,
                ValNum = dictHeroQualityProp.ValNum,
                ValType = dictHeroQualityProp.ValType
             };
        }

        /// <summary>
        /// One output per property row, in input order, with duplicates kept.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictHeroQualityProp> toDictHeroQualityProps(List<DictHeroQualityProp> dictHeroQualityProps)
        {
            List<Com.Cyvenex.H1.DbModel.DictHeroQualityProp> list = new List<Com.Cyvenex.H1.DbModel.DictHeroQualityProp>();
            foreach (DictHeroQualityProp prop in dictHeroQualityProps)
            {
                Com.Cyvenex.H1.DbModel.DictHeroQualityProp item = toDictHeroQualityProp(prop);
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Only `ReplaceNormalAttack` and `CanBeSilence` are wrapped, into `bool?`. The timing
        /// fields (`AnimationTime`, `ReleaseTime`, `CDTime`, `BeforeCDTime`, `AfterCDTime`,
        /// `StartCDTime`, `PauseStartTime`, `PauseEndTime`) are copied without conversion, so their
        /// units stay the same on both sides.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictHeroSkill toDictHeroSkill(DictHeroSkill dictHeroSkill)
        {
            // The listed properties are the only ones set on the new skill object. Any other
            // target property keeps its default value, so a newly added field must be listed here
            // to carry over.
            return new Com.Cyvenex.H1.DbModel.DictHeroSkill {
                HSId = dictHeroSkill.HSId,
                SCId = dictHeroSkill.SCId,
                HeroId = dictHeroSkill.HeroId,
                SkillName = dictHeroSkill.SkillName,
                SkillDesc = dictHeroSkill.SkillDesc,
                SkillSeq = dictHeroSkill.SkillSeq,
                AnimationTime = dictHeroSkill.AnimationTime,
                ReleaseTime = dictHeroSkill.ReleaseTime,
                CDTime = dictHeroSkill.CDTime,
                BeforeCDTime = dictHeroSkill.BeforeCDTime,
                AfterCDTime = dictHeroSkill.AfterCDTime,
                StartCDTime = dictHeroSkill.StartCDTime,
                SelectTargetRange = dictHeroSkill.SelectTargetRange,
                HeroAnimation = dictHeroSkill.HeroAnimation,
                LessThanHeroLevel = dictHeroSkill.LessThanHeroLevel,
                DefaultFightExp = dictHeroSkill.DefaultFightExp,
                GrowUpFightExp = dictHeroSkill.GrowUpFightExp,
                ReleaseWeight = dictHeroSkill.ReleaseWeight,
                PauseStartTime = dictHeroSkill.PauseStartTime,
                PauseEndTime = dictHeroSkill.PauseEndTime,
                HQId = dictHeroSkill.HQId,
                ReplaceNormalAttack = new bool?(dictHeroSkill.ReplaceNormalAttack),
                CanBeSilence = new bool?(dictHeroSkill.CanBeSilence),
                ResourceName = dictHeroSkill.ResourceName,
                SkillAudio = dictHeroSkill.SkillAudio,
                SkillImage = dictHeroSkill.SkillImage
             };
        }

        /// <summary>
        /// Converts skills one at a time in input order; `SkillSeq` does not affect the output
        /// order.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictHeroSkill> toDictHeroSkills(List<DictHeroSkill> dictHeroSkills)
        {
            List<Com.Cyvenex.H1.DbModel.DictHeroSkill> list = new List<Com.Cyvenex.H1.DbModel.DictHeroSkill>();
            foreach (DictHeroSkill skill in dictHeroSkills)
            {
                Com.Cyvenex.H1.DbModel.DictHeroSkill item = toDictHeroSkill(skill);
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// All buff properties, including `DefaultBuffTime`, `GrowUpBuffTime`, `TickTime` and
        /// `MaxTickNum`, are copied directly with no wrapping and no range check. A `TickTime` of 0
        /// is passed through as 0.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictHeroSkillBuff toDictHeroSkillBuff(DictHeroSkillBuff dictHeroSkillBuff)
        {
            return new Com.Cyvenex.H1.DbModel.DictHeroSkillBuff { 
                HSBId = dictHeroSkillBuff.HSBId,
                HSId = dictHeroSkillBuff.HSId,
                BCId = dictHeroSkillBuff.BCId,
                BALId = dictHeroSkillBuff.BALId,
                DefaultBuffTime = dictHeroSkillBuff.DefaultBuffTime,
                GrowUpBuffTime = dictHeroSkillBuff.GrowUpBuffTime,
                TickTime = dictHeroSkillBuff.TickTime,
                MaxTickNum = dictHeroSkillBuff.MaxTickNum,
                HSRId = dictHeroSkillBuff.HSRId,
                STId = dictHeroSkillBuff.STId,
                BuffAnimation = dictHeroSkillBuff.BuffAnimation
             };
        }

        /// <summary>
        /// Builds a new list of buffs in input order; a null element throws inside
        /// `toDictHeroSkillBuff` and aborts the call.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictHeroSkillBuff> toDictHeroSkillBuffs(List<DictHeroSkillBuff> dictHeroSkillBuffs)
        {
            List<Com.Cyvenex.H1.DbModel.DictHeroSkillBuff> list = new List<Com.Cyvenex.H1.DbModel.DictHeroSkillBuff>();
            foreach (DictHeroSkillBuff buff in dictHeroSkillBuffs)
            {
                Com.Cyvenex.H1.DbModel.DictHeroSkillBuff item = toDictHeroSkillBuff(buff);
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// `DefaultNum`, `GrowUpNum` and `ValType` are copied together and unchanged, so the pair
        /// of numbers keeps the meaning `ValType` gives it.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictHeroSkillBuffExport toDictHeroSkillBuffExport(DictHeroSkillBuffExport dictHeroSkillBuffExport)
        {
            return new Com.Cyvenex.H1.DbModel.DictHeroSkillBuffExport {
                HSBEId = dictHeroSkillBuffExport.HSBEId,
                HSBId = dictHeroSkillBuffExport.HSBId,
                SEId = dictHeroSkillBuffExport.SEId,
                DefaultNum = dictHeroSkillBuffExport.DefaultNum,
                GrowUpNum = dictHeroSkillBuffExport.GrowUpNum,
                ValType = dictHeroSkillBuffExport.ValType
             };
        }

        /// <summary>
        /// Converts buff-export rows in order, one per input element.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictHeroSkillBuffExport> toDictHeroSkillBuffExports(List<DictHeroSkillBuffExport> dictHeroSkillBuffExports)
        {
            List<Com.Cyvenex.H1.DbModel.DictHeroSkillBuffExport> list = new List<Com.Cyvenex.H1.DbModel.DictHeroSkillBuffExport>();
            foreach (DictHeroSkillBuffExport export in dictHeroSkillBuffExports)
            {
                Com.Cyvenex.H1.DbModel.DictHeroSkillBuffExport item = toDictHeroSkillBuffExport(export);
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Copies the four transform fields as they are; `TransformPercent` is not rescaled, so a
        /// source value of 50 stays 50.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictHeroSkillBuffExprotTransform toDictHeroSkillBuffExprotTransform(DictHeroSkillBuffExprotTransform dictHeroSkillBuffExprotTransform)
        {
            return new Com.Cyvenex.H1.DbModel.DictHeroSkillBuffExprotTransform { 
                HSBETId = dictHeroSkillBuffExprotTransform.HSBETId,
                HSBEId = dictHeroSkillBuffExprotTransform.HSBEId,
                TransformPropId = dictHeroSkillBuffExprotTransform.TransformPropId,
                TransformPercent = dictHeroSkillBuffExprotTransform.TransformPercent
             };
        }

        /// <summary>
        /// Output order and length match the input list of transforms.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictHeroSkillBuffExprotTransform> toDictHeroSkillBuffExprotTransforms(List<DictHeroSkillBuffExprotTransform> dictHeroSkillBuffExprotTransforms)
        {
            List<Com.Cyvenex.H1.DbModel.DictHeroSkillBuffExprotTransform> list = new List<Com.Cyvenex.H1.DbModel.DictHeroSkillBuffExprotTransform>();
            foreach (DictHeroSkillBuffExprotTransform transform in dictHeroSkillBuffExprotTransforms)
            {
                Com.Cyvenex.H1.DbModel.DictHeroSkillBuffExprotTransform item = toDictHeroSkillBuffExprotTransform(transform);
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Like the buff-export mapping, but the default amount is read from `DefaultBFNum`.
        /// `GrowUpNum` and `ValType` are copied alongside it unchanged.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictHeroSkillBuffFactor toDictHeroSkillBuffFactor(DictHeroSkillBuffFactor dictHeroSkillBuffFactor)
        {
            return new Com.Cyvenex.H1.DbModel.DictHeroSkillBuffFactor {  
                HSBFId = dictHeroSkillBuffFactor.HSBFId,
                HSBId = dictHeroSkillBuffFactor.HSBId,
                BFId = dictHeroSkillBuffFactor.BFId,
                DefaultBFNum = dictHeroSkillBuffFactor.DefaultBFNum,
                GrowUpNum = dictHeroSkillBuffFactor.GrowUpNum,
                ValType = dictHeroSkillBuffFactor.ValType
            };
        }

        /// <summary>
        /// Converts buff factors one by one in input order through `toDictHeroSkillBuffFactor`.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictHeroSkillBuffFactor> toDictHeroSkillBuffFactors(List<DictHeroSkillBuffFactor> dictHeroSkillBuffFactors)
        {
            List<Com.Cyvenex.H1.DbModel.DictHeroSkillBuffFactor> list = new List<Com.Cyvenex.H1.DbModel.DictHeroSkillBuffFactor>();
            foreach (DictHeroSkillBuffFactor factor in dictHeroSkillBuffFactors)
            {
                Com.Cyvenex.H1.DbModel.DictHeroSkillBuffFactor item = toDictHeroSkillBuffFactor(factor);
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Copies `HSBFTId`, `HSBFId`, `TransformPropId` and `TransformPercent` directly; unlike
        /// the skill-export transform, this mapping sets no `GrowUpPercent`.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictHeroSkillBuffFactorTransform toDictHeroSkillBuffFactorTransform(DictHeroSkillBuffFactorTransform dictHeroSkillBuffFactorTransform)
        {
            return new Com.Cyvenex.H1.DbModel.DictHeroSkillBuffFactorTransform {
                HSBFTId = dictHeroSkillBuffFactorTransform.HSBFTId,
                HSBFId = dictHeroSkillBuffFactorTransform.HSBFId,
                TransformPropId = dictHeroSkillBuffFactorTransform.TransformPropId,
                TransformPercent = dictHeroSkillBuffFactorTransform.TransformPercent
            };
        }

        /// <summary>
        /// Keeps the order of factor transforms; an empty input gives an empty list.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictHeroSkillBuffFactorTransform> toDictHeroSkillBuffFactorTransforms(List<DictHeroSkillBuffFactorTransform> dictHeroSkillBuffFactorTransforms)
        {
            List<Com.Cyvenex.H1.DbModel.DictHeroSkillBuffFactorTransform> list = new List<Com.Cyvenex.H1.DbModel.DictHeroSkillBuffFactorTransform>();
            foreach (DictHeroSkillBuffFactorTransform transform in dictHeroSkillBuffFactorTransforms)
            {
                Com.Cyvenex.H1.DbModel.DictHeroSkillBuffFactorTransform item = toDictHeroSkillBuffFactorTransform(transform);
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// All nine properties are copied directly, and none is wrapped into a nullable type.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictHeroSkillExport toDictHeroSkillExport(DictHeroSkillExport dictHeroSkillExport)
        {
            return new Com.Cyvenex.H1.DbModel.DictHeroSkillExport { 
                HSEId = dictHeroSkillExport.HSEId,
                HSId = dictHeroSkillExport.HSId,
                STId = dictHeroSkillExport.STId,
                HSSTId = dictHeroSkillExport.HSSTId,
                HSRId = dictHeroSkillExport.HSRId,
                SEId = dictHeroSkillExport.SEId,
                DefaultNum = dictHeroSkillExport.DefaultNum,
                GrowUpNum = dictHeroSkillExport.GrowUpNum,
                ValType = dictHeroSkillExport.ValType
              };
        }

        /// <summary>
        /// Converts skill-export rows in input order, so rows sharing an `HSId` keep their relative
        /// order.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictHeroSkillExport> toDictHeroSkillExports(List<DictHeroSkillExport> dictHeroSkillExports)
        {
            List<Com.Cyvenex.H1.DbModel.DictHeroSkillExport> list = new List<Com.Cyvenex.H1.DbModel.DictHeroSkillExport>();
            foreach (DictHeroSkillExport export in dictHeroSkillExports)
            {
                Com.Cyvenex.H1.DbModel.DictHeroSkillExport item = toDictHeroSkillExport(export);
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Alongside the fields shared with the buff transform mappings, this one also copies
        /// `GrowUpPercent`. Both percentages pass through without rescaling.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictHeroSkillExprotTransform toDictHeroSkillExprotTransform(DictHeroSkillExprotTransform dictHeroSkillExprotTransform)
        {
            return new Com.Cyvenex.H1.DbModel.DictHeroSkillExprotTransform { 
                HSETId = dictHeroSkillExprotTransform.HSETId,
                HSEId = dictHeroSkillExprotTransform.HSEId,
                TransformPropId = dictHeroSkillExprotTransform.TransformPropId,
                TransformPercent = dictHeroSkillExprotTransform.TransformPercent,
                GrowUpPercent = dictHeroSkillExprotTransform.GrowUpPercent
             };
        }

        /// <summary>
        /// One new transform object per input element, in the same order.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictHeroSkillExprotTransform> toDictHeroSkillExprotTransforms(List<DictHeroSkillExprotTransform> dictHeroSkillExprotTransforms)
        {
            List<Com.Cyvenex.H1.DbModel.DictHeroSkillExprotTransform> list = new List<Com.Cyvenex.H1.DbModel.DictHeroSkillExprotTransform>();
            foreach (DictHeroSkillExprotTransform transform in dictHeroSkillExprotTransforms)
            {
                Com.Cyvenex.H1.DbModel.DictHeroSkillExprotTransform item = toDictHeroSkillExprotTransform(transform);
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// `Level`, `LevelDesc`, `MustHitLevel` and `CostGold` are copied directly. No check is
        /// made that levels are increasing or that `CostGold` is non-negative.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictHeroSkillLevel toDictHeroSkillLevel(DictHeroSkillLevel dictHeroSkillLevel)
        {
            return new Com.Cyvenex.H1.DbModel.DictHeroSkillLevel {
                HSLId = dictHeroSkillLevel.HSLId,
                HSId = dictHeroSkillLevel.HSId,
                Level = dictHeroSkillLevel.Level,
                LevelDesc = dictHeroSkillLevel.LevelDesc,
                MustHitLevel = dictHeroSkillLevel.MustHitLevel,
                CostGold = dictHeroSkillLevel.CostGold
             };
        }

        /// <summary>
        /// Preserves input order, so levels come out in whatever order the source list holds them
        /// rather than sorted by `Level`.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictHeroSkillLevel> toDictHeroSkillLevels(List<DictHeroSkillLevel> dictHeroSkillLevels)
        {
            List<Com.Cyvenex.H1.DbModel.DictHeroSkillLevel> list = new List<Com.Cyvenex.H1.DbModel.DictHeroSkillLevel>();
            foreach (DictHeroSkillLevel level in dictHeroSkillLevels)
            {
                Com.Cyvenex.H1.DbModel.DictHeroSkillLevel item = toDictHeroSkillLevel(level);
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// `ProjectileDefaultX` and `ProjectileDefaultY` are wrapped into `double?`, while
        /// `TargetX` and `TargetY` are assigned directly with their source types. A default X of
        /// 0.0 therefore becomes a `double?` holding 0.0, not null.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictHeroSkillProjectile toDictHeroSkillProjectile(DictHeroSkillProjectile dictHeroSkillProjectile)
        {
            return new Com.Cyvenex.H1.DbModel.DictHeroSkillProjectile { 
                HSPId = dictHeroSkillProjectile.HSPId,
                Speed = dictHeroSkillProjectile.Speed,
                CollideRadius = dictHeroSkillProjectile.CollideRadius,
                CollideNum = dictHeroSkillProjectile.CollideNum,
                ProjectileDefaultX = new double?(dictHeroSkillProjectile.ProjectileDefaultX),
                ProjectileDefaultY = new double?(dictHeroSkillProjectile.ProjectileDefaultY),
                TargetX = dictHeroSkillProjectile.TargetX,
                TargetY = dictHeroSkillProjectile.TargetY,
                PTId = dictHeroSkillProjectile.PTId,
                PCId = dictHeroSkillProjectile.PCId,
                HSRId = dictHeroSkillProjectile.HSRId,
                CollideExportAddition = dictHeroSkillProjectile.CollideExportAddition
              };
        }

        /// <summary>
        /// Converts projectiles in input order through `toDictHeroSkillProjectile`.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictHeroSkillProjectile> toDictHeroSkillProjectiles(List<DictHeroSkillProjectile> dictHeroSkillProjectiles)
        {
            List<Com.Cyvenex.H1.DbModel.DictHeroSkillProjectile> list = new List<Com.Cyvenex.H1.DbModel.DictHeroSkillProjectile>();
            foreach (DictHeroSkillProjectile projectile in dictHeroSkillProjectiles)
            {
                Com.Cyvenex.H1.DbModel.DictHeroSkillProjectile item = toDictHeroSkillProjectile(projectile);
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// `IsBreak` is wrapped into `bool?`, and `ProjectileARId`, `TerrainARId`, `BeHitARId` and
        /// `SBALId` into `int?`. The rest, including `BuffHitPercent` and `BuffHitPercentCorrect`,
        /// are copied directly. A `TerrainARId` of 0 becomes an `int?` holding 0, so on the target
        /// side null never marks an absent id for objects made here.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictHeroSkillRelease toDictHeroSkillRelease(DictHeroSkillRelease dictHeroSkillRelease)
        {
            return new Com.Cyvenex.H1.DbModel.DictHeroSkillRelease {  
                HSRId = dictHeroSkillRelease.HSRId,
                HSId = dictHeroSkillRelease.HSId,
                ReleaseTime = dictHeroSkillRelease.ReleaseTime,
                NeedSkillLevel = dictHeroSkillRelease.NeedSkillLevel,
                SelfSOId = dictHeroSkillRelease.SelfSOId,
                TargetSOId = dictHeroSkillRelease.TargetSOId,
                IsBreak = new bool?(dictHeroSkillRelease.IsBreak),
                ProjectileARId = new int?(dictHeroSkillRelease.ProjectileARId),
                TerrainARId = new int?(dictHeroSkillRelease.TerrainARId),
                BeHitARId = new int?(dictHeroSkillRelease.BeHitARId),
                SBALId = new int?(dictHeroSkillRelease.SBALId),
                BuffHitPercent = dictHeroSkillRelease.BuffHitPercent,
                BuffHitPercentCorrect = dictHeroSkillRelease.BuffHitPercentCorrect,
                EffectDistance = dictHeroSkillRelease.EffectDistance,
                EffectRange = dictHeroSkillRelease.EffectRange,
                BoomRadius = dictHeroSkillRelease.BoomRadius,
                BeHitAudio = dictHeroSkillRelease.BeHitAudio,
                AttackAudio = dictHeroSkillRelease.AttackAudio
              };
        }

        /// <summary>
        /// Produces one release object per input element, in order; a null element throws inside
        /// `toDictHeroSkillRelease`.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictHeroSkillRelease> toDictHeroSkillReleases(List<DictHeroSkillRelease> dictHeroSkillReleases)
        {
            List<Com.Cyvenex.H1.DbModel.DictHeroSkillRelease> list = new List<Com.Cyvenex.H1.DbModel.DictHeroSkillRelease>();
            foreach (DictHeroSkillRelease release in dictHeroSkillReleases)
            {
                Com.Cyvenex.H1.DbModel.DictHeroSkillRelease item = toDictHeroSkillRelease(release);
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// All eight properties are copied unchanged. `SelectNum` and `TargetNum` are not checked
        /// against each other, so the target receives exactly what the source held.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictHeroSkillSelectTarget toDictHeroSkillSelectTarget(DictHeroSkillSelectTarget dictHeroSkillSelectTarget)
        {
            return new Com.Cyvenex.H1.DbModel.DictHeroSkillSelectTarget {
                HSSTId = dictHeroSkillSelectTarget.HSSTId,
                HSRId = dictHeroSkillSelectTarget.HSRId,
                STId = dictHeroSkillSelectTarget.STId,
                SSTId = dictHeroSkillSelectTarget.SSTId,
                SelectNum = dictHeroSkillSelectTarget.SelectNum,
                ValType = dictHeroSkillSelectTarget.ValType,
                IsMaster = dictHeroSkillSelectTarget.IsMaster,
                TargetNum = dictHeroSkillSelectTarget.TargetNum
                };
        }

        /// <summary>
        /// Converts target-selection rows in input order and returns a new list, empty for an empty
        /// input.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictHeroSkillSelectTarget> toDictHeroSkillSelectTargets(List<DictHeroSkillSelectTarget> dictHeroSkillSelectTargets)
        {
            List<Com.Cyvenex.H1.DbModel.DictHeroSkillSelectTarget> list = new List<Com.Cyvenex.H1.DbModel.DictHeroSkillSelectTarget>();
            foreach (DictHeroSkillSelectTarget target in dictHeroSkillSelectTargets)
            {
                Com.Cyvenex.H1.DbModel.DictHeroSkillSelectTarget item = toDictHeroSkillSelectTarget(target);
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Copies `HSTId`, `HSId`, `STId`, `TigerNum` and `ValType` into a new trigger object
        /// without wrapping. A null argument throws `NullReferenceException` at the first property
        /// read.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictHeroSkillTriger toDictHeroSkillTriger(DictHeroSkillTriger dictHeroSkillTriger)
        {
            return new Com.Cyvenex.H1.DbModel.DictHeroSkillTriger { 
                HSTId = dictHeroSkillTriger.HSTId,
                HSId = dictHeroSkillTriger.HSId,
                STId = dictHeroSkillTriger.STId,
                TigerNum = dictHeroSkillTriger.TigerNum,
                ValType = dictHeroSkillTriger.ValType
                };
        }
    }
}
