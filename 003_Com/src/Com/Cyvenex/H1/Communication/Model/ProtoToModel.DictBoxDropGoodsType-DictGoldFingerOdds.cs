/*
 * Converts incoming message objects for dictionary tables into their DbModel counterparts, with
 * one static converter per table. A single-item converter builds a new DbModel object with an
 * object initializer, setting each listed property from the message's property of the same name. A
 * plural converter walks a list, passes each element to the matching single-item converter and
 * collects the results in input order. The methods share no state and need no call order. Inside
 * this namespace, the unqualified type name means the incoming message type, and the
 * DbModel-qualified name means the result type.
 */
using System.Collections.Generic;

namespace Com.Cyvenex.H1.Communication.Model
{
    public partial class ProtoToModel
    {
        /// <summary>
        /// Builds a fresh list and fills it through toDictBoxDropGoodsType in input order, so
        /// element i of the result comes from element i of protoList. For example, three messages
        /// give a list with Count 3 in the same order. An empty input gives an empty list. A null
        /// protoList throws NullReferenceException when foreach asks it for an enumerator.
        /// </summary>
        public static List<DbModel.DictBoxDropGoodsType> toDictBoxDropGoodsTypes(List<DictBoxDropGoodsType> protoList)
        {
            // The caller owns this new list, so adding to it or removing from it later leaves
            // protoList unchanged.
            List<DbModel.DictBoxDropGoodsType> models = new List<DbModel.DictBoxDropGoodsType>();
            // foreach over a List<T> throws InvalidOperationException if protoList is changed
            // while the loop is still running, so the input must not be modified during
            // conversion.
            foreach (DictBoxDropGoodsType proto in protoList)
            {
                // An exception from the single-item converter ends the loop and propagates, so the
                // caller gets either the whole converted list or no list at all.
                DbModel.DictBoxDropGoodsType model = toDictBoxDropGoodsType(proto);
                models.Add(model);
            }
            return models;
        }

        /// <summary>
        /// Creates one DbModel.DictBoxOdds by setting fourteen properties, BOId through
        /// MaxMolecule, from the message's matching names. Pairs such as ValNum/MaxValNum and
        /// MinMolecule/MaxMolecule are set one by one without comparison, so nothing here makes the
        /// minimum smaller than the maximum. Year, Month, Day and Week are also taken as received,
        /// with no calendar check.
        /// </summary>
        public static DbModel.DictBoxOdds toDictBoxOdds(DictBoxOdds proto)
        {
            // A DbModel property left out of this initializer keeps its type's default value. A
            // field added to both types is carried over only once a matching line is added here,
            // and the same holds for every initializer below.
            return new DbModel.DictBoxOdds
            {

                 BOId = proto.BOId,
                

                 BTId  = proto.BTId,
                

                 ClassId  = proto.ClassId,
                

                 ObjId  = proto.ObjId,
                

                 PropId  = proto.PropId,
                

                 ValNum= proto.ValNum,
                

                 MaxValNum  = proto.MaxValNum,
                

                 ValType  = proto.ValType,
                

                 Year  = proto.Year,
                

                 Month  = proto.Month,
                

                 Day  = proto.Day,
                

                 Week  = proto.Week,
                

                 MinMolecule  = proto.MinMolecule,
                

                 MaxMolecule  = proto.MaxMolecule,
                
            };
        }

        /// <summary>
        /// Runs toDictBoxOdds on each element in turn and returns a new list of equal Count. For
        /// example, two messages give models[0] and models[1] in the order they arrived, and an
        /// empty list gives an empty result.
        /// </summary>
        public static List<DbModel.DictBoxOdds> toDictBoxOddss(List<DictBoxOdds> protoList)
        {
            List<DbModel.DictBoxOdds> models = new List<DbModel.DictBoxOdds>();
            foreach (DictBoxOdds proto in protoList)
            {
                DbModel.DictBoxOdds model = toDictBoxOdds(proto);
                models.Add(model);
            }
            return models;
        }

        /// <summary>
        /// Creates one DbModel.DictBoxType from thirteen same-named properties. The code does no
        /// division, so a Denominator, TenDenominator, DayOddsDenominator or WeekOddsDenominator of
        /// zero reaches the model unchanged. Any code that divides by these values has to handle
        /// zero itself.
        /// </summary>
        public static DbModel.DictBoxType toDictBoxType(DictBoxType proto)
        {
            // BuyDiscount, CoolingTime and FreeTimes are assigned exactly as received, without
            // scaling or rounding, so the model holds the message's numbers and units.
            return new DbModel.DictBoxType
            {

                 BTId  = proto.BTId,
                

                 BoxClassId  = proto.BoxClassId,
                

                 BoxName  = proto.BoxName,
                

                 CoolingTime  = proto.CoolingTime,
                

                 FreeTimes  = proto.FreeTimes,
                

                 BuyDiscount  = proto.BuyDiscount,
                

                 TenDesc  = proto.TenDesc,
                

                 ShowVLId  = proto.ShowVLId,
                

                 OpenVLId  = proto.OpenVLId,
                

                 Denominator  = proto.Denominator,
                

                 TenDenominator  = proto.TenDenominator,
                

                 DayOddsDenominator  = proto.DayOddsDenominator,
                

                 WeekOddsDenominator  = proto.WeekOddsDenominator,
                
            };
        }

        /// <summary>
        /// Applies toDictBoxType to each message in order, so index positions in the result match
        /// protoList one for one.
        /// </summary>
        public static List<DbModel.DictBoxType> toDictBoxTypes(List<DictBoxType> protoList)
        {
            List<DbModel.DictBoxType> models = new List<DbModel.DictBoxType>();
            foreach (DictBoxType proto in protoList)
            {
                DbModel.DictBoxType model = toDictBoxType(proto);
                models.Add(model);
            }
            return models;
        }

        /// <summary>
        /// Maps the three properties BALId, BALName and StaticName. The same id, name and
        /// StaticName shape recurs in toDictBuffClass, toDictBuffFactor, toDictCareer and
        /// toDictClass, which differ only in the id and name properties they set.
        /// </summary>
        public static DbModel.DictBuffAnimationLocation toDictBuffAnimationLocation(DictBuffAnimationLocation proto)
        {
            return new DbModel.DictBuffAnimationLocation
            {

                 BALId  = proto.BALId,
                

                 BALName  = proto.BALName,
                

                 StaticName  = proto.StaticName,
                
            };
        }

        /// <summary>
        /// Produces one DictBuffAnimationLocation model per message through
        /// toDictBuffAnimationLocation. The result keeps the input order and has the same Count.
        /// </summary>
        public static List<DbModel.DictBuffAnimationLocation> toDictBuffAnimationLocations(List<DictBuffAnimationLocation> protoList)
        {
            List<DbModel.DictBuffAnimationLocation> models = new List<DbModel.DictBuffAnimationLocation>();
            foreach (DictBuffAnimationLocation proto in protoList)
            {
                DbModel.DictBuffAnimationLocation model = toDictBuffAnimationLocation(proto);
                models.Add(model);
            }
            return models;
        }

        /// <summary>
        /// Sets BCId, BCName and StaticName on a new DbModel.DictBuffClass. No other property of
        /// the model is set here.
        /// </summary>
        public static DbModel.DictBuffClass toDictBuffClass(DictBuffClass proto)
        {
            return new DbModel.DictBuffClass
            {

                 BCId  = proto.BCId,
                

                 BCName  = proto.BCName,
                

                 StaticName  = proto.StaticName,
                
            };
        }

        /// <summary>
        /// Loops over protoList with toDictBuffClass and returns the models in the order received;
        /// an empty list gives an empty result.
        /// </summary>
        public static List<DbModel.DictBuffClass> toDictBuffClasss(List<DictBuffClass> protoList)
        {
            List<DbModel.DictBuffClass> models = new List<DbModel.DictBuffClass>();
            foreach (DictBuffClass proto in protoList)
            {
                DbModel.DictBuffClass model = toDictBuffClass(proto);
                models.Add(model);
            }
            return models;
        }

        /// <summary>
        /// Sets BFId, BFName and StaticName on a new DbModel.DictBuffFactor, straight across by
        /// name.
        /// </summary>
        public static DbModel.DictBuffFactor toDictBuffFactor(DictBuffFactor proto)
        {
            return new DbModel.DictBuffFactor
            {

                 BFId  = proto.BFId,
                

                 BFName  = proto.BFName,
                

                 StaticName  = proto.StaticName,
                
            };
        }

        /// <summary>
        /// Gives one DictBuffFactor model per input element, made by toDictBuffFactor, in unchanged
        /// order.
        /// </summary>
        public static List<DbModel.DictBuffFactor> toDictBuffFactors(List<DictBuffFactor> protoList)
        {
            List<DbModel.DictBuffFactor> models = new List<DbModel.DictBuffFactor>();
            foreach (DictBuffFactor proto in protoList)
            {
                DbModel.DictBuffFactor model = toDictBuffFactor(proto);
                models.Add(model);
            }
            return models;
        }

        /// <summary>
        /// Sets CareerId, CareerName and StaticName on a new DbModel.DictCareer. The CareerId is
        /// the same value that toDictFightTransformProp reads from its own message.
        /// </summary>
        public static DbModel.DictCareer toDictCareer(DictCareer proto)
        {
            return new DbModel.DictCareer
            {

                 CareerId  = proto.CareerId,
                

                 CareerName  = proto.CareerName,
                

                 StaticName  = proto.StaticName,
                
            };
        }

        /// <summary>
        /// Converts each career message through toDictCareer into a new list that matches protoList
        /// by index.
        /// </summary>
        public static List<DbModel.DictCareer> toDictCareers(List<DictCareer> protoList)
        {
            List<DbModel.DictCareer> models = new List<DbModel.DictCareer>();
            foreach (DictCareer proto in protoList)
            {
                DbModel.DictCareer model = toDictCareer(proto);
                models.Add(model);
            }
            return models;
        }

        /// <summary>
        /// Sets ClassId, ClassName and StaticName on a new DbModel.DictClass.
        /// </summary>
        public static DbModel.DictClass toDictClass(DictClass proto)
        {
            return new DbModel.DictClass
            {

                 ClassId  = proto.ClassId,
                

                 ClassName  = proto.ClassName,
                

                 StaticName  = proto.StaticName,
                
            };
        }

        /// <summary>
        /// Uses toDictClass per element. Three class messages give three models in the same order,
        /// and zero messages give an empty list.
        /// </summary>
        public static List<DbModel.DictClass> toDictClasss(List<DictClass> protoList)
        {
            List<DbModel.DictClass> models = new List<DbModel.DictClass>();
            foreach (DictClass proto in protoList)
            {
                DbModel.DictClass model = toDictClass(proto);
                models.Add(model);
            }
            return models;
        }

        /// <summary>
        /// Creates one DbModel.DictCopy from fifteen properties. PosX and PosY go over as received,
        /// with no coordinate conversion. AddPExp and AddHexp differ in casing and are set as two
        /// separate properties, so a new field must match the exact casing on both sides.
        /// </summary>
        public static DbModel.DictCopy toDictCopy(DictCopy proto)
        {
            return new DbModel.DictCopy
            {

                 CId  = proto.CId,
                

                 CopyName  = proto.CopyName,
                

                 BCId  = proto.BCId,
                

                 CostPower  = proto.CostPower,
                

                 AddPExp  = proto.AddPExp,
                

                 AddHexp  = proto.AddHexp,
                

                 CopyDesc  = proto.CopyDesc,
                

                 BattleLimit  = proto.BattleLimit,
                

                 OrderId  = proto.OrderId,
                

                 DropMoney  = proto.DropMoney,
                

                 PosX  = proto.PosX,
                

                 PosY  = proto.PosY,
                

                 IconName  = proto.IconName,
                

                 AttackerChangeNum  = proto.AttackerChangeNum,
                

                 DefenderChangeNum  = proto.DefenderChangeNum,
                
            };
        }

        /// <summary>
        /// Turns each DictCopy message into a model through toDictCopy, keeping input order and
        /// Count.
        /// </summary>
        public static List<DbModel.DictCopy> toDictCopys(List<DictCopy> protoList)
        {
            List<DbModel.DictCopy> models = new List<DbModel.DictCopy>();
            foreach (DictCopy proto in protoList)
            {
                DbModel.DictCopy model = toDictCopy(proto);
                models.Add(model);
            }
            return models;
        }

        /// <summary>
        /// Maps six properties. This type uses Cid in that exact casing on both sides, unlike CId
        /// in the other Copy converters. C# names are case-sensitive, so the two cannot be swapped
        /// when this code is edited.
        /// </summary>
        public static DbModel.DictCopyDrop toDictCopyDrop(DictCopyDrop proto)
        {
            return new DbModel.DictCopyDrop
            {

                 CDId  = proto.CDId,
                

                 Cid  = proto.Cid,
                

                 CEId  = proto.CEId,
                

                 GoodsId  = proto.GoodsId,
                

                 Rate  = proto.Rate,
                

                 IsShow  = proto.IsShow,
                
            };
        }

        /// <summary>
        /// Builds the DictCopyDrop list through toDictCopyDrop, one model per message at the same
        /// index.
        /// </summary>
        public static List<DbModel.DictCopyDrop> toDictCopyDrops(List<DictCopyDrop> protoList)
        {
            List<DbModel.DictCopyDrop> models = new List<DbModel.DictCopyDrop>();
            foreach (DictCopyDrop proto in protoList)
            {
                DbModel.DictCopyDrop model = toDictCopyDrop(proto);
                models.Add(model);
            }
            return models;
        }

        /// <summary>
        /// Creates one DbModel.DictCopyEnemy from ten properties, CEId through HQInfluence.
        /// BattleOrder and IsBoss are set as received, and the entries are not sorted or grouped
        /// here.
        /// </summary>
        public static DbModel.DictCopyEnemy toDictCopyEnemy(DictCopyEnemy proto)
        {
            return new DbModel.DictCopyEnemy
            {

                 CEId  = proto.CEId,
                

                 CLId  = proto.CLId,
                

                 HeroId  = proto.HeroId,
                

                 HeroStarId  = proto.HeroStarId,
                

                 HQId  = proto.HQId,
                

                 HeroLev  = proto.HeroLev,
                

                 IsBoss  = proto.IsBoss,
                

                 BattleOrder  = proto.BattleOrder,
                

                 DropMoney  = proto.DropMoney,
                

                 HQInfluence  = proto.HQInfluence,
                
            };
        }

        /// <summary>
        /// Converts the enemy messages one by one through toDictCopyEnemy, so the output order is
        /// the order of protoList, not BattleOrder.
        /// </summary>
        public static List<DbModel.DictCopyEnemy> toDictCopyEnemys(List<DictCopyEnemy> protoList)
        {
            List<DbModel.DictCopyEnemy> models = new List<DbModel.DictCopyEnemy>();
            foreach (DictCopyEnemy proto in protoList)
            {
                DbModel.DictCopyEnemy model = toDictCopyEnemy(proto);
                models.Add(model);
            }
            return models;
        }

        /// <summary>
        /// Sets four properties, CESId, CEId, HSId and SkillLev, on a new
        /// DbModel.DictCopyEnemySkillLevel.
        /// </summary>
        public static DbModel.DictCopyEnemySkillLevel toDictCopyEnemySkillLevel(DictCopyEnemySkillLevel proto)
        {
            return new DbModel.DictCopyEnemySkillLevel
            {

                 CESId  = proto.CESId,
                

                 CEId  = proto.CEId,
                

                 HSId  = proto.HSId,
                

                 SkillLev  = proto.SkillLev,
                
            };
        }

        /// <summary>
        /// Calls toDictCopyEnemySkillLevel per element. The result has the same Count as protoList,
        /// and an empty input gives an empty list.
        /// </summary>
        public static List<DbModel.DictCopyEnemySkillLevel> toDictCopyEnemySkillLevels(List<DictCopyEnemySkillLevel> protoList)
        {
            List<DbModel.DictCopyEnemySkillLevel> models = new List<DbModel.DictCopyEnemySkillLevel>();
            foreach (DictCopyEnemySkillLevel proto in protoList)
            {
                DbModel.DictCopyEnemySkillLevel model = toDictCopyEnemySkillLevel(proto);
                models.Add(model);
            }
            return models;
        }

        /// <summary>
        /// Sets CFDId, CId, CEId and GoodsId on a new DbModel.DictCopyFirstDrop. It sets no rate or
        /// count property.
        /// </summary>
        public static DbModel.DictCopyFirstDrop toDictCopyFirstDrop(DictCopyFirstDrop proto)
        {
            return new DbModel.DictCopyFirstDrop
            {

                 CFDId  = proto.CFDId,
                

                 CId  = proto.CId,
                

                 CEId  = proto.CEId,
                

                 GoodsId  = proto.GoodsId,
                
            };
        }

        /// <summary>
        /// Applies toDictCopyFirstDrop to each message and returns the models in arrival order.
        /// </summary>
        public static List<DbModel.DictCopyFirstDrop> toDictCopyFirstDrops(List<DictCopyFirstDrop> protoList)
        {
            List<DbModel.DictCopyFirstDrop> models = new List<DbModel.DictCopyFirstDrop>();
            foreach (DictCopyFirstDrop proto in protoList)
            {
                DbModel.DictCopyFirstDrop model = toDictCopyFirstDrop(proto);
                models.Add(model);
            }
            return models;
        }

        /// <summary>
        /// Sets DCJId, CId, GoodsId and GoodsNum. GoodsNum is copied without a range check, so zero
        /// or negative values reach the model unchanged.
        /// </summary>
        public static DbModel.DictCopyJump toDictCopyJump(DictCopyJump proto)
        {
            return new DbModel.DictCopyJump
            {

                 DCJId  = proto.DCJId,
                

                 CId  = proto.CId,
                

                 GoodsId  = proto.GoodsId,
                

                 GoodsNum  = proto.GoodsNum,
                
            };
        }

        /// <summary>
        /// Converts each jump message through toDictCopyJump into a new list of the same length and
        /// order.
        /// </summary>
        public static List<DbModel.DictCopyJump> toDictCopyJumps(List<DictCopyJump> protoList)
        {
            List<DbModel.DictCopyJump> models = new List<DbModel.DictCopyJump>();
            foreach (DictCopyJump proto in protoList)
            {
                DbModel.DictCopyJump model = toDictCopyJump(proto);
                models.Add(model);
            }
            return models;
        }

        /// <summary>
        /// Sets five properties, CLId through Background, on a new DbModel.DictCopyLev. OrderId is
        /// stored as received and is not used to sort anything here.
        /// </summary>
        public static DbModel.DictCopyLev toDictCopyLev(DictCopyLev proto)
        {
            return new DbModel.DictCopyLev
            {

                 CLId  = proto.CLId,
                

                 CId  = proto.CId,
                

                 BattleTime  = proto.BattleTime,
                

                 OrderId  = proto.OrderId,
                

                 Background  = proto.Background,
                
            };
        }

        /// <summary>
        /// Uses toDictCopyLev per element, keeping the order of protoList rather than OrderId
        /// order.
        /// </summary>
        public static List<DbModel.DictCopyLev> toDictCopyLevs(List<DictCopyLev> protoList)
        {
            List<DbModel.DictCopyLev> models = new List<DbModel.DictCopyLev>();
            foreach (DictCopyLev proto in protoList)
            {
                DbModel.DictCopyLev model = toDictCopyLev(proto);
                models.Add(model);
            }
            return models;
        }

        /// <summary>
        /// Sets CLSId, CLId, HeroId, Content and OrderNum. The story entries are not sorted by
        /// OrderNum here, so any ordering is up to the reader of the models.
        /// </summary>
        public static DbModel.DictCopyLevelStory toDictCopyLevelStory(DictCopyLevelStory proto)
        {
            return new DbModel.DictCopyLevelStory
            {

                 CLSId  = proto.CLSId,
                

                 CLId  = proto.CLId,
                

                 HeroId  = proto.HeroId,
                

                 Content  = proto.Content,
                

                 OrderNum  = proto.OrderNum,
                
            };
        }

        /// <summary>
        /// Converts each story message through toDictCopyLevelStory. Index i of the result comes
        /// from index i of protoList.
        /// </summary>
        public static List<DbModel.DictCopyLevelStory> toDictCopyLevelStorys(List<DictCopyLevelStory> protoList)
        {
            List<DbModel.DictCopyLevelStory> models = new List<DbModel.DictCopyLevelStory>();
            foreach (DictCopyLevelStory proto in protoList)
            {
                DbModel.DictCopyLevelStory model = toDictCopyLevelStory(proto);
                models.Add(model);
            }
            return models;
        }

        /// <summary>
        /// Maps six properties, CLId, CId, ClassId, ObjId, PropId and ValNum. ValNum has no
        /// matching maximum in this type, unlike DictBoxOdds and DictExpeditionBoxDrop.
        /// </summary>
        public static DbModel.DictCopyLimit toDictCopyLimit(DictCopyLimit proto)
        {
            return new DbModel.DictCopyLimit
            {

                 CLId  = proto.CLId,
                

                 CId  = proto.CId,
                

                 ClassId  = proto.ClassId,
                

                 ObjId  = proto.ObjId,
                

                 PropId  = proto.PropId,
                

                 ValNum  = proto.ValNum,
                
            };
        }

        /// <summary>
        /// Builds one DictCopyLimit model per message with toDictCopyLimit; an empty input gives an
        /// empty list.
        /// </summary>
        public static List<DbModel.DictCopyLimit> toDictCopyLimits(List<DictCopyLimit> protoList)
        {
            List<DbModel.DictCopyLimit> models = new List<DbModel.DictCopyLimit>();
            foreach (DictCopyLimit proto in protoList)
            {
                DbModel.DictCopyLimit model = toDictCopyLimit(proto);
                models.Add(model);
            }
            return models;
        }

        /// <summary>
        /// Sets CRRId, ReCount, ReCostType and ReCostNum on a new DbModel.DictCopyReCostRule, with
        /// no lookup or arithmetic.
        /// </summary>
        public static DbModel.DictCopyReCostRule toDictCopyReCostRule(DictCopyReCostRule proto)
        {
            return new DbModel.DictCopyReCostRule
            {

                 CRRId  = proto.CRRId,
                

                 ReCount  = proto.ReCount,
                

                 ReCostType  = proto.ReCostType,
                

                 ReCostNum  = proto.ReCostNum,
                
            };
        }

        /// <summary>
        /// Runs toDictCopyReCostRule over protoList. The rules come back in input order and are not
        /// sorted by ReCount.
        /// </summary>
        public static List<DbModel.DictCopyReCostRule> toDictCopyReCostRules(List<DictCopyReCostRule> protoList)
        {
            List<DbModel.DictCopyReCostRule> models = new List<DbModel.DictCopyReCostRule>();
            foreach (DictCopyReCostRule proto in protoList)
            {
                DbModel.DictCopyReCostRule model = toDictCopyReCostRule(proto);
                models.Add(model);
            }
            return models;
        }

        /// <summary>
        /// Sets only CId, Icon and BigIcon. CId is the sole key carried, and the type has no
        /// separate row id of its own.
        /// </summary>
        public static DbModel.DictCopyResource toDictCopyResource(DictCopyResource proto)
        {
            return new DbModel.DictCopyResource
            {

                 CId  = proto.CId,
                

                 Icon  = proto.Icon,
                

                 BigIcon  = proto.BigIcon,
                
            };
        }

        /// <summary>
        /// Converts each resource message through toDictCopyResource into a new list that keeps the
        /// order.
        /// </summary>
        public static List<DbModel.DictCopyResource> toDictCopyResources(List<DictCopyResource> protoList)
        {
            List<DbModel.DictCopyResource> models = new List<DbModel.DictCopyResource>();
            foreach (DictCopyResource proto in protoList)
            {
                DbModel.DictCopyResource model = toDictCopyResource(proto);
                models.Add(model);
            }
            return models;
        }

        /// <summary>
        /// Sets DDId, DenominatorNum, Descs and StaticName. A DenominatorNum of zero passes
        /// through, because nothing here divides by it.
        /// </summary>
        public static DbModel.DictDenominator toDictDenominator(DictDenominator proto)
        {
            return new DbModel.DictDenominator
            {

                 DDId  = proto.DDId,
                

                 DenominatorNum  = proto.DenominatorNum,
                

                 Descs  = proto.Descs,
                

                 StaticName  = proto.StaticName,
                
            };
        }

        /// <summary>
        /// Applies toDictDenominator to each element, so two messages give two models in the same
        /// order.
        /// </summary>
        public static List<DbModel.DictDenominator> toDictDenominators(List<DictDenominator> protoList)
        {
            List<DbModel.DictDenominator> models = new List<DbModel.DictDenominator>();
            foreach (DictDenominator proto in protoList)
            {
                DbModel.DictDenominator model = toDictDenominator(proto);
                models.Add(model);
            }
            return models;
        }

        /// <summary>
        /// Sets DoWayId, Name, Type and StaticName on a new DbModel.DictDoWay, assigning Type as
        /// received without mapping it.
        /// </summary>
        public static DbModel.DictDoWay toDictDoWay(DictDoWay proto)
        {
            return new DbModel.DictDoWay
            {

                 DoWayId  = proto.DoWayId,
                

                 Name  = proto.Name,
                

                 Type  = proto.Type,
                

                 StaticName  = proto.StaticName,
                
            };
        }

        /// <summary>
        /// Builds the DictDoWay list through toDictDoWay, matching protoList by index and Count.
        /// </summary>
        public static List<DbModel.DictDoWay> toDictDoWays(List<DictDoWay> protoList)
        {
            List<DbModel.DictDoWay> models = new List<DbModel.DictDoWay>();
            foreach (DictDoWay proto in protoList)
            {
                DbModel.DictDoWay model = toDictDoWay(proto);
                models.Add(model);
            }
            return models;
        }

        /// <summary>
        /// Maps six properties, EDId, GoodsId, HeroId, HSId, HQId and Rate. Rate is copied as
        /// received, with no normalisation against other rows.
        /// </summary>
        public static DbModel.DictEnemyDrop toDictEnemyDrop(DictEnemyDrop proto)
        {
            return new DbModel.DictEnemyDrop
            {

                 EDId  = proto.EDId,
                

                 GoodsId  = proto.GoodsId,
                

                 HeroId  = proto.HeroId,
                

                 HSId  = proto.HSId,
                

                 HQId  = proto.HQId,
                

                 Rate  = proto.Rate,
                
            };
        }

        /// <summary>
        /// Converts each enemy-drop message with toDictEnemyDrop into a new list in arrival order.
        /// </summary>
        public static List<DbModel.DictEnemyDrop> toDictEnemyDrops(List<DictEnemyDrop> protoList)
        {
            List<DbModel.DictEnemyDrop> models = new List<DbModel.DictEnemyDrop>();
            foreach (DictEnemyDrop proto in protoList)
            {
                DbModel.DictEnemyDrop model = toDictEnemyDrop(proto);
                models.Add(model);
            }
            return models;
        }

        /// <summary>
        /// Sets ELFId, GoodsId, LevelId and FightPower on a new DbModel.DictEquipLevelFightPower.
        /// </summary>
        public static DbModel.DictEquipLevelFightPower toDictEquipLevelFightPower(DictEquipLevelFightPower proto)
        {
            return new DbModel.DictEquipLevelFightPower
            {

                 ELFId  = proto.ELFId,
                

                 GoodsId  = proto.GoodsId,
                

                 LevelId  = proto.LevelId,
                

                 FightPower  = proto.FightPower,
                
            };
        }

        /// <summary>
        /// Calls toDictEquipLevelFightPower per element. Three messages give three models at
        /// indexes 0 to 2 in the same order.
        /// </summary>
        public static List<DbModel.DictEquipLevelFightPower> toDictEquipLevelFightPowers(List<DictEquipLevelFightPower> protoList)
        {
            List<DbModel.DictEquipLevelFightPower> models = new List<DbModel.DictEquipLevelFightPower>();
            foreach (DictEquipLevelFightPower proto in protoList)
            {
                DbModel.DictEquipLevelFightPower model = toDictEquipLevelFightPower(proto);
                models.Add(model);
            }
            return models;
        }

        /// <summary>
        /// Sets EQLId, GQId, LevelNum, ExpNum and EnchantingName. It does not compute ExpNum from
        /// LevelNum, because both values come straight from the message.
        /// </summary>
        public static DbModel.DictEquipQualityLevel toDictEquipQualityLevel(DictEquipQualityLevel proto)
        {
            return new DbModel.DictEquipQualityLevel
            {

                 EQLId  = proto.EQLId,
                

                 GQId  = proto.GQId,
                

                 LevelNum  = proto.LevelNum,
                

                 ExpNum  = proto.ExpNum,
                

                 EnchantingName  = proto.EnchantingName,
                
            };
        }

        /// <summary>
        /// Turns each quality-level message into a model through toDictEquipQualityLevel,
        /// preserving order and Count.
        /// </summary>
        public static List<DbModel.DictEquipQualityLevel> toDictEquipQualityLevels(List<DictEquipQualityLevel> protoList)
        {
            List<DbModel.DictEquipQualityLevel> models = new List<DbModel.DictEquipQualityLevel>();
            foreach (DictEquipQualityLevel proto in protoList)
            {
                DbModel.DictEquipQualityLevel model = toDictEquipQualityLevel(proto);
                models.Add(model);
            }
            return models;
        }

        /// <summary>
        /// Maps ten properties, EBDId through MaxChargeOdds. The maximum here is named ValMaxNum,
        /// not MaxValNum as in DictBoxOdds, so fields copied between the two types must use each
        /// type's own spelling. MinChargeOdds and MaxChargeOdds are not compared with each other.
        /// </summary>
        public static DbModel.DictExpeditionBoxDrop toDictExpeditionBoxDrop(DictExpeditionBoxDrop proto)
        {
            return new DbModel.DictExpeditionBoxDrop
            {

                 EBDId  = proto.EBDId,
                

                 Type  = proto.Type,
                

                 ClassId  = proto.ClassId,
                

                 ObjId  = proto.ObjId,
                

                 PropId  = proto.PropId,
                

                 ValNum  = proto.ValNum,
                

                 ValMaxNum  = proto.ValMaxNum,
                

                 ValType  = proto.ValType,
                

                 MinChargeOdds  = proto.MinChargeOdds,
                

                 MaxChargeOdds  = proto.MaxChargeOdds,
                
            };
        }

        /// <summary>
        /// Uses toDictExpeditionBoxDrop on each element and returns a new list of the same length.
        /// </summary>
        public static List<DbModel.DictExpeditionBoxDrop> toDictExpeditionBoxDrops(List<DictExpeditionBoxDrop> protoList)
        {
            List<DbModel.DictExpeditionBoxDrop> models = new List<DbModel.DictExpeditionBoxDrop>();
            foreach (DictExpeditionBoxDrop proto in protoList)
            {
                DbModel.DictExpeditionBoxDrop model = toDictExpeditionBoxDrop(proto);
                models.Add(model);
            }
            return models;
        }

        /// <summary>
        /// Sets only Id and FamilyName on a new DbModel.DictFamilyName.
        /// </summary>
        public static DbModel.DictFamilyName toDictFamilyName(DictFamilyName proto)
        {
            return new DbModel.DictFamilyName
            {

                 Id  = proto.Id,
                

                 FamilyName  = proto.FamilyName,
                
            };
        }

        /// <summary>
        /// Converts each family-name message through toDictFamilyName. An empty list gives an empty
        /// result, and a null list throws when the loop starts.
        /// </summary>
        public static List<DbModel.DictFamilyName> toDictFamilyNames(List<DictFamilyName> protoList)
        {
            List<DbModel.DictFamilyName> models = new List<DbModel.DictFamilyName>();
            foreach (DictFamilyName proto in protoList)
            {
                DbModel.DictFamilyName model = toDictFamilyName(proto);
                models.Add(model);
            }
            return models;
        }

        /// <summary>
        /// Sets six properties, FTP, CareerId, PropId, ToPropId, ValNum and ValType. PropId and
        /// ToPropId are set as two separate values, with no check that they differ.
        /// </summary>
        public static DbModel.DictFightTransformProp toDictFightTransformProp(DictFightTransformProp proto)
        {
            return new DbModel.DictFightTransformProp
            {

                 FTP  = proto.FTP,
                

                 CareerId  = proto.CareerId,
                

                 PropId  = proto.PropId,
                

                 ToPropId  = proto.ToPropId,
                

                 ValNum  = proto.ValNum,
                

                 ValType  = proto.ValType,
                
            };
        }

        /// <summary>
        /// Applies toDictFightTransformProp per message and returns the models in input order.
        /// </summary>
        public static List<DbModel.DictFightTransformProp> toDictFightTransformProps(List<DictFightTransformProp> protoList)
        {
            List<DbModel.DictFightTransformProp> models = new List<DbModel.DictFightTransformProp>();
            foreach (DictFightTransformProp proto in protoList)
            {
                DbModel.DictFightTransformProp model = toDictFightTransformProp(proto);
                models.Add(model);
            }
            return models;
        }

        /// <summary>
        /// Sets Id, Name, Level, IsChat and IsPlayerName on a new DbModel.DictFilterWords. This
        /// single-item method already ends in s, so its list form below is named
        /// toDictFilterWordss.
        /// </summary>
        public static DbModel.DictFilterWords toDictFilterWords(DictFilterWords proto)
        {
            return new DbModel.DictFilterWords
            {

                 Id  = proto.Id,
                

                 Name  = proto.Name,
                

                 Level  = proto.Level,
                

                 IsChat  = proto.IsChat,
                

                 IsPlayerName  = proto.IsPlayerName,
                
            };
        }

        /// <summary>
        /// Converts each element through toDictFilterWords into a new list, keeping the order of
        /// protoList.
        /// </summary>
        public static List<DbModel.DictFilterWords> toDictFilterWordss(List<DictFilterWords> protoList)
        {
            List<DbModel.DictFilterWords> models = new List<DbModel.DictFilterWords>();
            foreach (DictFilterWords proto in protoList)
            {
                DbModel.DictFilterWords model = toDictFilterWords(proto);
                models.Add(model);
            }
            return models;
        }

        /// <summary>
        /// Sets Id, FristName and Sex on a new DbModel.DictFristName, using those property names
        /// exactly as both types spell them.
        /// </summary>
        public static DbModel.DictFristName toDictFristName(DictFristName proto)
        {
            return new DbModel.DictFristName
            {

                 Id  = proto.Id,
                

                 FristName  = proto.FristName,
                

                 Sex  = proto.Sex,
                
            };
        }

        /// <summary>
        /// Builds one DictFristName model per message with toDictFristName, so the result has the
        /// same Count and order.
        /// </summary>
        public static List<DbModel.DictFristName> toDictFristNames(List<DictFristName> protoList)
        {
            List<DbModel.DictFristName> models = new List<DbModel.DictFristName>();
            foreach (DictFristName proto in protoList)
            {
                DbModel.DictFristName model = toDictFristName(proto);
                models.Add(model);
            }
            return models;
        }

        /// <summary>
        /// Sets GFId, UseNum, CostRuby and Odds on a new DbModel.DictGoldFinger. Odds and CostRuby
        /// are stored without any computation.
        /// </summary>
        public static DbModel.DictGoldFinger toDictGoldFinger(DictGoldFinger proto)
        {
            return new DbModel.DictGoldFinger
            {

                 GFId  = proto.GFId,
                

                 UseNum  = proto.UseNum,
                

                 CostRuby  = proto.CostRuby,
                

                 Odds  = proto.Odds,
                
            };
        }

        /// <summary>
        /// Calls toDictGoldFinger on each message. Two messages give two models in the same order,
        /// and an empty list gives an empty result.
        /// </summary>
        public static List<DbModel.DictGoldFinger> toDictGoldFingers(List<DictGoldFinger> protoList)
        {
            List<DbModel.DictGoldFinger> models = new List<DbModel.DictGoldFinger>();
            foreach (DictGoldFinger proto in protoList)
            {
                DbModel.DictGoldFinger model = toDictGoldFinger(proto);
                models.Add(model);
            }
            return models;
        }

        /// <summary>
        /// Sets GFOId, MinMolecule, MaxMolecule and Multiple on a new DbModel.DictGoldFingerOdds.
        /// As in toDictBoxOdds, the min and max pair is copied without comparison, and Multiple is
        /// copied as received.
        /// </summary>
        public static DbModel.DictGoldFingerOdds toDictGoldFingerOdds(DictGoldFingerOdds proto)
        {
            return new DbModel.DictGoldFingerOdds
            {

                 GFOId  = proto.GFOId,
                

                 MinMolecule  = proto.MinMolecule,
                

                 MaxMolecule  = proto.MaxMolecule,
                

                 Multiple  = proto.Multiple,
                
            };
        }

    }
}
