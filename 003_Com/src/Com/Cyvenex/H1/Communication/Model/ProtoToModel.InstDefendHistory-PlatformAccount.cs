/*
 * Turns records received from the server, as types in the Communication namespace, into new local
 * records of the DbModel types, with one static converter per record type. Each single converter
 * builds a fresh model with an object initializer, usually putting the record's own source key
 * into the local Id and copying every other field exactly as it arrives, with no checks, clamping
 * or defaults. Each list converter walks its input in order and passes every element to the
 * matching single converter, so the field mapping for a type is written once. The class keeps no
 * state and needs no particular call order. Links between records hold only because the key one
 * converter copies into an Id equals the plain field another converter copies unchanged.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using Com.Cyvenex.H1.DbModel;
using LitJson;

namespace Com.Cyvenex.H1.Communication.Model
{
    public partial class ProtoToModel
    {
        /// <summary>
        /// Converts one server defend-history record into a new local record. Id comes from DHId,
        /// the key the defend-reward record stores in its DHId field, so rewards can be matched to
        /// this history by local Id. The argument must not be null, because every field read
        /// dereferences it and a null throws NullReferenceException before anything is built.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstDefendHistory toInstDefendHistory(Com.Cyvenex.H1.Communication.InstDefendHistory InstDefendHistory)
        {
            // Version is copied alongside the data. Any comparison of local and server versions
            // relies on it arriving unchanged.
            return new Com.Cyvenex.H1.DbModel.InstDefendHistory()
            {
                Id = InstDefendHistory.DHId,
                PLId = InstDefendHistory.PLId,
                AttackerId = InstDefendHistory.AttackerId,
                PMId = InstDefendHistory.PMId,
                MId = InstDefendHistory.MId,
                LastAttackTime = InstDefendHistory.LastAttackTime,
                State = InstDefendHistory.State,
                FightState = InstDefendHistory.FightState,
                Version = InstDefendHistory.Version
            };
        }

        /// <summary>
        /// Builds a new list with one converted record per input element, in the same order.
        /// Duplicates are kept and nothing is merged by Id. An empty input gives an empty list. A
        /// null list throws when the foreach starts, and a null element throws inside the single
        /// converter, so no partial list is returned in either case.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstDefendHistory> toInstDefendHistorys(List<Com.Cyvenex.H1.Communication.InstDefendHistory> list)
        {
            // The result list is always new, so later changes to it never touch the input list.
            List<Com.Cyvenex.H1.DbModel.InstDefendHistory> results = new List<Com.Cyvenex.H1.DbModel.InstDefendHistory>();
            // The input list is only read here and never changed, so the caller still has its
            // elements in their original order after the call.
            foreach (Com.Cyvenex.H1.Communication.InstDefendHistory InstDefendHistory in list)
            {
                // Calling the single converter keeps the field mapping in one place, so a field
                // added there also shows up in converted lists with no change to this loop.
                Com.Cyvenex.H1.DbModel.InstDefendHistory tmpResult = toInstDefendHistory(InstDefendHistory);
                // Add appends at the end, so result index i matches input index i. For example,
                // histories arriving with DHIds 5, 5 and 9 become three records with Ids 5, 5 and
                // 9, in that order.
                results.Add(tmpResult);
            }
            return results;
        }

        /// <summary>
        /// DHId is copied unchanged as a field, not as the Id. It must keep matching the Id
        /// produced by the defend-history converter for a reward to link to its history.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstDefendReward toInstDefendReward(Com.Cyvenex.H1.Communication.InstDefendReward InstDefendReward)
        {
            // DRId becomes the reward's own Id and DHId stays a plain field naming its history.
            // For example, a reward with DRId 12 and DHId 5 gets Id 12 and links to the history
            // record whose Id is 5.
            return new Com.Cyvenex.H1.DbModel.InstDefendReward()
            {
                Id = InstDefendReward.DRId,
                DHId = InstDefendReward.DHId,
                PId = InstDefendReward.PId,
                RewardState = InstDefendReward.RewardState,
                Version = InstDefendReward.Version
            };
        }

        /// <summary>
        /// Same pattern as the history list converter: a new list with one reward per input
        /// element, in input order. A null list throws NullReferenceException when the foreach
        /// starts, and a null element throws inside toInstDefendReward.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstDefendReward> toInstDefendRewards(List<Com.Cyvenex.H1.Communication.InstDefendReward> list)
        {
            // The list is created before the loop, so an empty input returns an empty list and
            // never null.
            List<Com.Cyvenex.H1.DbModel.InstDefendReward> results = new List<Com.Cyvenex.H1.DbModel.InstDefendReward>();
            foreach (Com.Cyvenex.H1.Communication.InstDefendReward InstDefendReward in list)
            {
                Com.Cyvenex.H1.DbModel.InstDefendReward tmpResult = toInstDefendReward(InstDefendReward);
                // If a later element throws, this partly filled list is dropped, because it is
                // never returned to the caller.
                results.Add(tmpResult);
            }
            return results;
        }

        /// <summary>
        /// The copy-player record takes its Id from ECId. String fields such as CopyPlayerName,
        /// UnionName and HeroInfo are assigned by reference. Strings are immutable, so sharing them
        /// with the source record cannot change either side.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstExpeditionCopyPlayer toInstExpeditionCopyPlayer(Com.Cyvenex.H1.Communication.InstExpeditionCopyPlayer InstExpeditionCopyPlayer)
        {
            // ECId goes into a property spelled ID in capitals, while the other models here use
            // Id. The initializer has to use the exact name the model declares, or it will not
            // compile.
            return new Com.Cyvenex.H1.DbModel.InstExpeditionCopyPlayer()
            {
                ID = InstExpeditionCopyPlayer.ECId,
                PId = InstExpeditionCopyPlayer.PId,
                CopyNum = InstExpeditionCopyPlayer.CopyNum,
                CopyPlayerId = InstExpeditionCopyPlayer.CopyPlayerId,
                CopyPlayerLev = InstExpeditionCopyPlayer.CopyPlayerLev,
                CopyPlayerName = InstExpeditionCopyPlayer.CopyPlayerName,
                CopyPlayerIcon = InstExpeditionCopyPlayer.CopyPlayerIcon,
                UnionName = InstExpeditionCopyPlayer.UnionName,
                HeroInfo = InstExpeditionCopyPlayer.HeroInfo,
                InitTime = InstExpeditionCopyPlayer.InitTime,
                BoxOpen = InstExpeditionCopyPlayer.BoxOpen,
                CopyFinish = InstExpeditionCopyPlayer.CopyFinish,
                Version = InstExpeditionCopyPlayer.Version
            };
        }

        /// <summary>
        /// Output order is input order and nothing is re-sorted. A server list ordered by CopyNum
        /// therefore stays ordered by CopyNum locally.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstExpeditionCopyPlayer> toInstExpeditionCopyPlayers(List<Com.Cyvenex.H1.Communication.InstExpeditionCopyPlayer> list)
        {
            List<Com.Cyvenex.H1.DbModel.InstExpeditionCopyPlayer> results = new List<Com.Cyvenex.H1.DbModel.InstExpeditionCopyPlayer>();
            foreach (Com.Cyvenex.H1.Communication.InstExpeditionCopyPlayer InstExpeditionCopyPlayer in list)
            {
                Com.Cyvenex.H1.DbModel.InstExpeditionCopyPlayer tmpResult = toInstExpeditionCopyPlayer(InstExpeditionCopyPlayer);
                // Every element produces exactly one entry, so the result always has the same
                // Count as the input.
                results.Add(tmpResult);
            }
            return results;
        }

        /// <summary>
        /// Id comes from EMId. CurHP and CurPower are copied as they arrive, with no clamping, so
        /// any range the server allows reaches the local record unchanged.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstExpeditionMyHero toInstExpeditionMyHero(Com.Cyvenex.H1.Communication.InstExpeditionMyHero InstExpeditionMyHero)
        {
            // EmployPId is copied next to PId as a separate plain field. Neither one becomes the
            // Id, which here comes only from EMId.
            return new Com.Cyvenex.H1.DbModel.InstExpeditionMyHero()
            {
                Id = InstExpeditionMyHero.EMId,
                PId = InstExpeditionMyHero.PId,
                Type = InstExpeditionMyHero.Type,
                EmployPId = InstExpeditionMyHero.EmployPId,
                HeroId = InstExpeditionMyHero.HeroId,
                CurHP = InstExpeditionMyHero.CurHP,
                CurPower = InstExpeditionMyHero.CurPower,
                Version = InstExpeditionMyHero.Version
            };
        }

        /// <summary>
        /// Two heroes that share an EMId give two records with the same Id, because nothing in this
        /// loop removes duplicates.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstExpeditionMyHero> toInstExpeditionMyHeros(List<Com.Cyvenex.H1.Communication.InstExpeditionMyHero> list)
        {
            List<Com.Cyvenex.H1.DbModel.InstExpeditionMyHero> results = new List<Com.Cyvenex.H1.DbModel.InstExpeditionMyHero>();
            foreach (Com.Cyvenex.H1.Communication.InstExpeditionMyHero InstExpeditionMyHero in list)
            {
                Com.Cyvenex.H1.DbModel.InstExpeditionMyHero tmpResult = toInstExpeditionMyHero(InstExpeditionMyHero);
                results.Add(tmpResult);
            }
            return results;
        }

        /// <summary>
        /// Id comes from EPId. Only CurNum and Version are carried over besides the keys.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstExpeditionPlayer toInstExpeditionPlayer(Com.Cyvenex.H1.Communication.InstExpeditionPlayer InstExpeditionPlayer)
        {
            // Any property of the local model that is not assigned here keeps the default value it
            // had right after construction.
            return new Com.Cyvenex.H1.DbModel.InstExpeditionPlayer()
            {
                Id = InstExpeditionPlayer.EPId,
                PId = InstExpeditionPlayer.PId,
                CurNum = InstExpeditionPlayer.CurNum,
                Version = InstExpeditionPlayer.Version
            };
        }

        /// <summary>
        /// Converts each expedition player in input order and returns a new list. A null list or a
        /// null element throws before the list is returned.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstExpeditionPlayer> toInstExpeditionPlayers(List<Com.Cyvenex.H1.Communication.InstExpeditionPlayer> list)
        {
            List<Com.Cyvenex.H1.DbModel.InstExpeditionPlayer> results = new List<Com.Cyvenex.H1.DbModel.InstExpeditionPlayer>();
            foreach (Com.Cyvenex.H1.Communication.InstExpeditionPlayer InstExpeditionPlayer in list)
            {
                Com.Cyvenex.H1.DbModel.InstExpeditionPlayer tmpResult = toInstExpeditionPlayer(InstExpeditionPlayer);
                results.Add(tmpResult);
            }
            return results;
        }

        /// <summary>
        /// Id comes from FRId. The arena-report converter copies FRId into a plain field of the
        /// same name, which is how a report refers to this fight report.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstFightReport toInstFightReport(Com.Cyvenex.H1.Communication.InstFightReport InstFightReport)
        {
            // AttackObject and AttackedObject are assigned as they arrive, with no parsing.
            // Whoever reads the local record has to interpret them the same way as the server
            // data.
            return new Com.Cyvenex.H1.DbModel.InstFightReport()
            {
                Id = InstFightReport.FRId,
                AttackObject = InstFightReport.AttackObject,
                AttackedObject = InstFightReport.AttackedObject,
                FightTime = InstFightReport.FightTime,
                Version = InstFightReport.Version
            };
        }

        /// <summary>
        /// One fight report is produced per input element, in order, and nothing is merged by FRId.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstFightReport> toInstFightReports(List<Com.Cyvenex.H1.Communication.InstFightReport> list)
        {
            List<Com.Cyvenex.H1.DbModel.InstFightReport> results = new List<Com.Cyvenex.H1.DbModel.InstFightReport>();
            foreach (Com.Cyvenex.H1.Communication.InstFightReport InstFightReport in list)
            {
                Com.Cyvenex.H1.DbModel.InstFightReport tmpResult = toInstFightReport(InstFightReport);
                results.Add(tmpResult);
            }
            return results;
        }

        /// <summary>
        /// Config entries keep both Name and StaticName exactly as sent. No key is derived or
        /// trimmed here, so any lookup by name sees the server's exact text.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstGameConfig toInstGameConfig(Com.Cyvenex.H1.Communication.InstGameConfig InstGameConfig)
        {
            // GCId becomes the Id. NameValue is copied in the same initializer as Name, so each
            // local entry keeps the exact value the server paired with that name.
            return new Com.Cyvenex.H1.DbModel.InstGameConfig()
            {
                Id = InstGameConfig.GCId,
                Name = InstGameConfig.Name,
                NameValue = InstGameConfig.NameValue,
                StaticName = InstGameConfig.StaticName,
                Version = InstGameConfig.Version
            };
        }

        /// <summary>
        /// Two entries with the same Name both appear in the result, in input order. Nothing here
        /// chooses between them.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstGameConfig> toInstGameConfigs(List<Com.Cyvenex.H1.Communication.InstGameConfig> list)
        {
            List<Com.Cyvenex.H1.DbModel.InstGameConfig> results = new List<Com.Cyvenex.H1.DbModel.InstGameConfig>();
            foreach (Com.Cyvenex.H1.Communication.InstGameConfig InstGameConfig in list)
            {
                Com.Cyvenex.H1.DbModel.InstGameConfig tmpResult = toInstGameConfig(InstGameConfig);
                results.Add(tmpResult);
            }
            return results;
        }

        /// <summary>
        /// Id comes from HEId. EquipLocation and GoodsId are copied without checks, so two equip
        /// records for the same hero and location both survive conversion.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstHeroEquip toInstHeroEquip(Com.Cyvenex.H1.Communication.InstHeroEquip InstHeroEquip)
        {
            // Only HEId is used as the key. Two equips of the same GoodsId therefore keep distinct
            // Ids, and CurrentLevel and CurrentExp stay attached to each instance separately.
            return new Com.Cyvenex.H1.DbModel.InstHeroEquip()
            {
                Id = InstHeroEquip.HEId,
                HeroId = InstHeroEquip.HeroId,
                PId = InstHeroEquip.PId,
                GoodsId = InstHeroEquip.GoodsId,
                CurrentLevel = InstHeroEquip.CurrentLevel,
                CurrentExp = InstHeroEquip.CurrentExp,
                EquipLocation = InstHeroEquip.EquipLocation,
                Version = InstHeroEquip.Version
            };
        }

        /// <summary>
        /// Builds a new list of equips in input order. A null list or a null element throws
        /// NullReferenceException, so no partial result is returned.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstHeroEquip> toInstHeroEquips(List<Com.Cyvenex.H1.Communication.InstHeroEquip> list)
        {
            List<Com.Cyvenex.H1.DbModel.InstHeroEquip> results = new List<Com.Cyvenex.H1.DbModel.InstHeroEquip>();
            foreach (Com.Cyvenex.H1.Communication.InstHeroEquip InstHeroEquip in list)
            {
                Com.Cyvenex.H1.DbModel.InstHeroEquip tmpResult = toInstHeroEquip(InstHeroEquip);
                results.Add(tmpResult);
            }
            return results;
        }

        /// <summary>
        /// Id comes from IHSId, while HSId is copied as a separate field. Renaming either mapping
        /// would swap the instance key with the skill key.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstHeroSkill toInstHeroSkill(Com.Cyvenex.H1.Communication.InstHeroSkill InstHeroSkill)
        {
            // HSId and HSLevel are copied side by side. DictHeroSkillLevelBlo.GetSkillLevel
            // filters on HSId and Level, so passing this record's HSId and HSLevel finds its table
            // row, or returns null when no row exists.
            return new Com.Cyvenex.H1.DbModel.InstHeroSkill()
            {
                Id = InstHeroSkill.IHSId,
                PId = InstHeroSkill.PId,
                HeroId = InstHeroSkill.HeroId,
                HSId = InstHeroSkill.HSId,
                HSLevel = InstHeroSkill.HSLevel,
                Version = InstHeroSkill.Version
            };
        }

        /// <summary>
        /// Converts each hero skill in order. A hero with several skills arrives as several rows
        /// sharing HeroId, and all of them are kept.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstHeroSkill> toInstHeroSkills(List<Com.Cyvenex.H1.Communication.InstHeroSkill> list)
        {
            List<Com.Cyvenex.H1.DbModel.InstHeroSkill> results = new List<Com.Cyvenex.H1.DbModel.InstHeroSkill>();
            foreach (Com.Cyvenex.H1.Communication.InstHeroSkill InstHeroSkill in list)
            {
                Com.Cyvenex.H1.DbModel.InstHeroSkill tmpResult = toInstHeroSkill(InstHeroSkill);
                results.Add(tmpResult);
            }
            return results;
        }

        /// <summary>
        /// A mineral defender hero points to its defender player through MDPId. The defender-player
        /// converter uses that same source key as its own Id.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstMineralDefenderHero toInstMineralDefenderHero(Com.Cyvenex.H1.Communication.InstMineralDefenderHero InstMineralDefenderHero)
        {
            // MDId, not MDPId, becomes the Id. For example, two heroes guarding one defender
            // player arrive with MDPId 7 and different MDIds, keep separate Ids, and both point at
            // the player whose Id is 7.
            return new Com.Cyvenex.H1.DbModel.InstMineralDefenderHero()
            {
                Id = InstMineralDefenderHero.MDId,
                MDPId = InstMineralDefenderHero.MDPId,
                HeroId = InstMineralDefenderHero.HeroId,
                Version = InstMineralDefenderHero.Version
            };
        }

        /// <summary>
        /// The list keeps input order and length, so grouping heroes by MDPId has to happen after
        /// the call.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstMineralDefenderHero> toInstMineralDefenderHeros(List<Com.Cyvenex.H1.Communication.InstMineralDefenderHero> list)
        {
            List<Com.Cyvenex.H1.DbModel.InstMineralDefenderHero> results = new List<Com.Cyvenex.H1.DbModel.InstMineralDefenderHero>();
            foreach (Com.Cyvenex.H1.Communication.InstMineralDefenderHero InstMineralDefenderHero in list)
            {
                Com.Cyvenex.H1.DbModel.InstMineralDefenderHero tmpResult = toInstMineralDefenderHero(InstMineralDefenderHero);
                results.Add(tmpResult);
            }
            return results;
        }

        /// <summary>
        /// Id comes from MDPId, the value that defender-hero records store in their MDPId field.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstMineralDefenderPlayer toInstMineralDefenderPlayer(Com.Cyvenex.H1.Communication.InstMineralDefenderPlayer InstMineralDefenderPlayer)
        {
            // PMId, MNum, AlreadyProduct and DefendTime are copied as plain values. No production
            // amount is computed from DefendTime here.
            return new Com.Cyvenex.H1.DbModel.InstMineralDefenderPlayer()
            {
                Id = InstMineralDefenderPlayer.MDPId,
                PMId = InstMineralDefenderPlayer.PMId,
                MNum = InstMineralDefenderPlayer.MNum,
                PId = InstMineralDefenderPlayer.PId,
                AlreadyProduct = InstMineralDefenderPlayer.AlreadyProduct,
                DefendTime = InstMineralDefenderPlayer.DefendTime,
                Version = InstMineralDefenderPlayer.Version
            };
        }

        /// <summary>
        /// Converts each defender player in input order into a new list, with the same null
        /// behaviour as the other list converters.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstMineralDefenderPlayer> toInstMineralDefenderPlayers(List<Com.Cyvenex.H1.Communication.InstMineralDefenderPlayer> list)
        {
            List<Com.Cyvenex.H1.DbModel.InstMineralDefenderPlayer> results = new List<Com.Cyvenex.H1.DbModel.InstMineralDefenderPlayer>();
            foreach (Com.Cyvenex.H1.Communication.InstMineralDefenderPlayer InstMineralDefenderPlayer in list)
            {
                Com.Cyvenex.H1.DbModel.InstMineralDefenderPlayer tmpResult = toInstMineralDefenderPlayer(InstMineralDefenderPlayer);
                results.Add(tmpResult);
            }
            return results;
        }

        /// <summary>
        /// For players the source's PId becomes the local Id. Every other record here keeps PId as
        /// a plain field, and in those records that field refers to this Id. PLId and PCId on the
        /// player are copied as plain fields, not as Ids.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstPlayer toInstPlayer(Com.Cyvenex.H1.Communication.InstPlayer InstPlayer)
        {
            // The player's AccountId is the same value toPlatformAccount puts into a platform
            // account's Id, and that shared value links the two records. VLId, HPId and PlatformId
            // stay plain fields.
            return new Com.Cyvenex.H1.DbModel.InstPlayer()
            {
                Id = InstPlayer.PId,
                NickName = InstPlayer.NickName,
                IconHeroId = InstPlayer.IconHeroId,
                PlatformKey = InstPlayer.PlatformKey,
                PlatformUserId = InstPlayer.PlatformUserId,
                AccountId = InstPlayer.AccountId,
                PlayerKey = InstPlayer.PlayerKey,
                BindState = InstPlayer.BindState,
                DeviceKey = InstPlayer.DeviceKey,
                RegisterTime = InstPlayer.RegisterTime,
                LastLoginTime = InstPlayer.LastLoginTime,
                PLId = InstPlayer.PLId,
                PCurrentExp = InstPlayer.PCurrentExp,
                CurrentPower = InstPlayer.CurrentPower,
                SkillPointNum = InstPlayer.SkillPointNum,
                CycSkillPointTime = InstPlayer.CycSkillPointTime,
                VLId = InstPlayer.VLId,
                HPId = InstPlayer.HPId,
                MaxArenRankNum = InstPlayer.MaxArenRankNum,
                PlatformId = InstPlayer.PlatformId,
                PCId = InstPlayer.PCId,
                LastRequstTime = InstPlayer.LastRequstTime,
                Version = InstPlayer.Version
            };
        }

        /// <summary>
        /// Each player is converted independently. A list holding the same PId twice yields two
        /// records with that Id.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstPlayer> toInstPlayers(List<Com.Cyvenex.H1.Communication.InstPlayer> list)
        {
            List<Com.Cyvenex.H1.DbModel.InstPlayer> results = new List<Com.Cyvenex.H1.DbModel.InstPlayer>();
            foreach (Com.Cyvenex.H1.Communication.InstPlayer InstPlayer in list)
            {
                Com.Cyvenex.H1.DbModel.InstPlayer tmpResult = toInstPlayer(InstPlayer);
                results.Add(tmpResult);
            }
            return results;
        }

        /// <summary>
        /// Id comes from PARId. RankNum is copied unchanged, so rank ordering and any gaps in it
        /// are whatever the server sent.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstPlayerArenaRank toInstPlayerArenaRank(Com.Cyvenex.H1.Communication.InstPlayerArenaRank InstPlayerArenaRank)
        {
            // FightState and FightTime are copied with the rank and are not compared with the
            // current time.
            return new Com.Cyvenex.H1.DbModel.InstPlayerArenaRank()
            {
                Id = InstPlayerArenaRank.PARId,
                PId = InstPlayerArenaRank.PId,
                RankNum = InstPlayerArenaRank.RankNum,
                FightState = InstPlayerArenaRank.FightState,
                FightTime = InstPlayerArenaRank.FightTime,
                Version = InstPlayerArenaRank.Version
            };
        }

        /// <summary>
        /// Ranks are returned in input order, not sorted by RankNum. Sorting, if needed, has to
        /// happen on the result.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstPlayerArenaRank> toInstPlayerArenaRanks(List<Com.Cyvenex.H1.Communication.InstPlayerArenaRank> list)
        {
            List<Com.Cyvenex.H1.DbModel.InstPlayerArenaRank> results = new List<Com.Cyvenex.H1.DbModel.InstPlayerArenaRank>();
            foreach (Com.Cyvenex.H1.Communication.InstPlayerArenaRank InstPlayerArenaRank in list)
            {
                Com.Cyvenex.H1.DbModel.InstPlayerArenaRank tmpResult = toInstPlayerArenaRank(InstPlayerArenaRank);
                results.Add(tmpResult);
            }
            return results;
        }

        /// <summary>
        /// Id comes from PARRId. RankTime and SendTime are copied in the server's own time
        /// representation, with no conversion.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstPlayerArenaRankReward toInstPlayerArenaRankReward(Com.Cyvenex.H1.Communication.InstPlayerArenaRankReward InstPlayerArenaRankReward)
        {
            // PId is a plain field here too, pointing at the player record whose Id holds the same
            // value.
            return new Com.Cyvenex.H1.DbModel.InstPlayerArenaRankReward()
            {
                Id = InstPlayerArenaRankReward.PARRId,
                PId = InstPlayerArenaRankReward.PId,
                RankNum = InstPlayerArenaRankReward.RankNum,
                RankTime = InstPlayerArenaRankReward.RankTime,
                SendTime = InstPlayerArenaRankReward.SendTime,
                Version = InstPlayerArenaRankReward.Version
            };
        }

        /// <summary>
        /// Returns a new list with one reward per input element, in input order.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstPlayerArenaRankReward> toInstPlayerArenaRankRewards(List<Com.Cyvenex.H1.Communication.InstPlayerArenaRankReward> list)
        {
            List<Com.Cyvenex.H1.DbModel.InstPlayerArenaRankReward> results = new List<Com.Cyvenex.H1.DbModel.InstPlayerArenaRankReward>();
            foreach (Com.Cyvenex.H1.Communication.InstPlayerArenaRankReward InstPlayerArenaRankReward in list)
            {
                Com.Cyvenex.H1.DbModel.InstPlayerArenaRankReward tmpResult = toInstPlayerArenaRankReward(InstPlayerArenaRankReward);
                results.Add(tmpResult);
            }
            return results;
        }

        /// <summary>
        /// Each team row holds one HeroId, so a team is represented by several rows that share a
        /// PId.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstPlayerArenaTeam toInstPlayerArenaTeam(Com.Cyvenex.H1.Communication.InstPlayerArenaTeam InstPlayerArenaTeam)
        {
            // PTId becomes the team row's Id. toInstPlayerTask also reads a source field named
            // PTId, but from a different record type, so equal values do not tie a task to a team
            // row.
            return new Com.Cyvenex.H1.DbModel.InstPlayerArenaTeam()
            {
                Id = InstPlayerArenaTeam.PTId,
                PId = InstPlayerArenaTeam.PId,
                HeroId = InstPlayerArenaTeam.HeroId,
                Version = InstPlayerArenaTeam.Version
            };
        }

        /// <summary>
        /// Returns the team rows in input order. Rows that share a PId, meaning one player's
        /// heroes, stay as separate entries.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstPlayerArenaTeam> toInstPlayerArenaTeams(List<Com.Cyvenex.H1.Communication.InstPlayerArenaTeam> list)
        {
            List<Com.Cyvenex.H1.DbModel.InstPlayerArenaTeam> results = new List<Com.Cyvenex.H1.DbModel.InstPlayerArenaTeam>();
            foreach (Com.Cyvenex.H1.Communication.InstPlayerArenaTeam InstPlayerArenaTeam in list)
            {
                Com.Cyvenex.H1.DbModel.InstPlayerArenaTeam tmpResult = toInstPlayerArenaTeam(InstPlayerArenaTeam);
                results.Add(tmpResult);
            }
            return results;
        }

        /// <summary>
        /// Arena reports take their local Id from the source's PARId, the same source field name
        /// the arena-rank record uses for its own Id. The two Ids come from different record types,
        /// so a report Id and a rank Id with equal values do not refer to each other.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstPlayerArenReport toInstPlayerArenReport(Com.Cyvenex.H1.Communication.InstPlayerArenReport InstPlayerArenReport)
        {
            // The four rank fields are independent numbers and no swap is derived. For example, an
            // attacker moving from 10 to 4 while the defender moves from 4 to 10 arrives and stays
            // as four separate values. RandomSeed is copied unchanged.
            return new Com.Cyvenex.H1.DbModel.InstPlayerArenReport()
            {
                Id = InstPlayerArenReport.PARId,
                AttackPId = InstPlayerArenReport.AttackPId,
                AttackedPId = InstPlayerArenReport.AttackedPId,
                FRId = InstPlayerArenReport.FRId,
                AttackTime = InstPlayerArenReport.AttackTime,
                AttackBeforeRank = InstPlayerArenReport.AttackBeforeRank,
                AttackAfterRank = InstPlayerArenReport.AttackAfterRank,
                AttackedBeforeRank = InstPlayerArenReport.AttackedBeforeRank,
                AttackedAfterRank = InstPlayerArenReport.AttackedAfterRank,
                AttackState = InstPlayerArenReport.AttackState,
                LookState = InstPlayerArenReport.LookState,
                AttackedLookState = InstPlayerArenReport.AttackedLookState,
                RandomSeed = InstPlayerArenReport.RandomSeed,
                Version = InstPlayerArenReport.Version
            };
        }

        /// <summary>
        /// Each report is converted on its own, in order. A null element throws
        /// NullReferenceException inside the single converter.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstPlayerArenReport> toInstPlayerArenReports(List<Com.Cyvenex.H1.Communication.InstPlayerArenReport> list)
        {
            List<Com.Cyvenex.H1.DbModel.InstPlayerArenReport> results = new List<Com.Cyvenex.H1.DbModel.InstPlayerArenReport>();
            foreach (Com.Cyvenex.H1.Communication.InstPlayerArenReport InstPlayerArenReport in list)
            {
                Com.Cyvenex.H1.DbModel.InstPlayerArenReport tmpResult = toInstPlayerArenReport(InstPlayerArenReport);
                results.Add(tmpResult);
            }
            return results;
        }

        /// <summary>
        /// Id comes from PBCId. PlayTimes and ResetTimes are copied as counters, with no reset
        /// logic applied here.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstPlayerBigCopy toInstPlayerBigCopy(Com.Cyvenex.H1.Communication.InstPlayerBigCopy InstPlayerBigCopy)
        {
            // ChapterData takes its chapterId from a DictBigCopy's BCId and registers under that
            // key in StaticData.allMapDateInfoDic, so this record's BCId can be looked up there.
            return new Com.Cyvenex.H1.DbModel.InstPlayerBigCopy()
            {
                Id = InstPlayerBigCopy.PBCId,
                PId = InstPlayerBigCopy.PId,
                BCId = InstPlayerBigCopy.BCId,
                PlayTimes = InstPlayerBigCopy.PlayTimes,
                ResetTimes = InstPlayerBigCopy.ResetTimes,
                Version = InstPlayerBigCopy.Version
            };
        }

        /// <summary>
        /// Returns one big-copy record per input element, with no merging of rows for the same
        /// BCId.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstPlayerBigCopy> toInstPlayerBigCopys(List<Com.Cyvenex.H1.Communication.InstPlayerBigCopy> list)
        {
            List<Com.Cyvenex.H1.DbModel.InstPlayerBigCopy> results = new List<Com.Cyvenex.H1.DbModel.InstPlayerBigCopy>();
            foreach (Com.Cyvenex.H1.Communication.InstPlayerBigCopy InstPlayerBigCopy in list)
            {
                Com.Cyvenex.H1.DbModel.InstPlayerBigCopy tmpResult = toInstPlayerBigCopy(InstPlayerBigCopy);
                results.Add(tmpResult);
            }
            return results;
        }

        /// <summary>
        /// Id comes from PCId, the same value the player record carries in its PCId field.
        /// StartTime and EndTime are copied as sent, with no check that start precedes end.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstPlayerCooling toInstPlayerCooling(Com.Cyvenex.H1.Communication.InstPlayerCooling InstPlayerCooling)
        {
            // MCId is copied as a plain field. The cooling record's own key comes from PCId.
            return new Com.Cyvenex.H1.DbModel.InstPlayerCooling()
            {
                Id = InstPlayerCooling.PCId,
                PId = InstPlayerCooling.PId,
                MCId = InstPlayerCooling.MCId,
                StartTime = InstPlayerCooling.StartTime,
                EndTime = InstPlayerCooling.EndTime,
                Version = InstPlayerCooling.Version
            };
        }

        /// <summary>
        /// Builds a new list of cooling records in input order, with the same null rules as the
        /// other list converters.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstPlayerCooling> toInstPlayerCoolings(List<Com.Cyvenex.H1.Communication.InstPlayerCooling> list)
        {
            List<Com.Cyvenex.H1.DbModel.InstPlayerCooling> results = new List<Com.Cyvenex.H1.DbModel.InstPlayerCooling>();
            foreach (Com.Cyvenex.H1.Communication.InstPlayerCooling InstPlayerCooling in list)
            {
                Com.Cyvenex.H1.DbModel.InstPlayerCooling tmpResult = toInstPlayerCooling(InstPlayerCooling);
                results.Add(tmpResult);
            }
            return results;
        }

        /// <summary>
        /// Id comes from PCDCId. DropList is assigned as is, with no parsing, so its format stays
        /// the server's.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstPlayerCopyDropCache toInstPlayerCopyDropCache(Com.Cyvenex.H1.Communication.InstPlayerCopyDropCache InstPlayerCopyDropCache)
        {
            // CId is a plain field naming the copy this cache belongs to. The cache's own key is
            // PCDCId.
            return new Com.Cyvenex.H1.DbModel.InstPlayerCopyDropCache()
            {
                Id = InstPlayerCopyDropCache.PCDCId,
                PId = InstPlayerCopyDropCache.PId,
                CId = InstPlayerCopyDropCache.CId,
                DropList = InstPlayerCopyDropCache.DropList,
                Version = InstPlayerCopyDropCache.Version
            };
        }

        /// <summary>
        /// Converts each drop cache in order. Two caches for the same CId both survive.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstPlayerCopyDropCache> toInstPlayerCopyDropCaches(List<Com.Cyvenex.H1.Communication.InstPlayerCopyDropCache> list)
        {
            List<Com.Cyvenex.H1.DbModel.InstPlayerCopyDropCache> results = new List<Com.Cyvenex.H1.DbModel.InstPlayerCopyDropCache>();
            foreach (Com.Cyvenex.H1.Communication.InstPlayerCopyDropCache InstPlayerCopyDropCache in list)
            {
                Com.Cyvenex.H1.DbModel.InstPlayerCopyDropCache tmpResult = toInstPlayerCopyDropCache(InstPlayerCopyDropCache);
                results.Add(tmpResult);
            }
            return results;
        }

        /// <summary>
        /// Id also comes from a source field named PCId, as in the cooling converter, but it
        /// belongs to a different record type. The three random seeds are copied separately and
        /// must stay unmixed, because each one keeps its own role.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstPlayerCopy toInstPlayerCopy(Com.Cyvenex.H1.Communication.InstPlayerCopy InstPlayerCopy)
        {
            // ResetTimes appears both here and on the big-copy record. They are separate fields of
            // separate records, and nothing here keeps them in step.
            return new Com.Cyvenex.H1.DbModel.InstPlayerCopy()
            {
                Id = InstPlayerCopy.PCId,
                PId = InstPlayerCopy.PId,
                CId = InstPlayerCopy.CId,
                Star = InstPlayerCopy.Star,
                PlayerTimes = InstPlayerCopy.PlayerTimes,
                ResetTimes = InstPlayerCopy.ResetTimes,
                RandomSeed = InstPlayerCopy.RandomSeed,
                BattleRandomSeed = InstPlayerCopy.BattleRandomSeed,
                DisplayRandomSeed = InstPlayerCopy.DisplayRandomSeed,
                Version = InstPlayerCopy.Version
            };
        }

        /// <summary>
        /// Returns the copy records in input order, one per element.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstPlayerCopy> toInstPlayerCopys(List<Com.Cyvenex.H1.Communication.InstPlayerCopy> list)
        {
            List<Com.Cyvenex.H1.DbModel.InstPlayerCopy> results = new List<Com.Cyvenex.H1.DbModel.InstPlayerCopy>();
            foreach (Com.Cyvenex.H1.Communication.InstPlayerCopy InstPlayerCopy in list)
            {
                Com.Cyvenex.H1.DbModel.InstPlayerCopy tmpResult = toInstPlayerCopy(InstPlayerCopy);
                results.Add(tmpResult);
            }
            return results;
        }

        /// <summary>
        /// Id comes from PEId. Ruby and RechargeRuby are kept as separate balances, so no total is
        /// computed here.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstPlayerEconomy toInstPlayerEconomy(Com.Cyvenex.H1.Communication.InstPlayerEconomy InstPlayerEconomy)
        {
            // Gold, PVPPoint, YZMoney and GuildMoney are copied as separate balances, with no
            // conversion between them.
            return new Com.Cyvenex.H1.DbModel.InstPlayerEconomy()
            {
                Id = InstPlayerEconomy.PEId,
                PId = InstPlayerEconomy.PId,
                Ruby = InstPlayerEconomy.Ruby,
                RechargeRuby = InstPlayerEconomy.RechargeRuby,
                Gold = InstPlayerEconomy.Gold,
                PVPPoint = InstPlayerEconomy.PVPPoint,
                YZMoney = InstPlayerEconomy.YZMoney,
                GuildMoney = InstPlayerEconomy.GuildMoney,
                Version = InstPlayerEconomy.Version
            };
        }

        /// <summary>
        /// Each economy record is converted independently and added in order.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstPlayerEconomy> toInstPlayerEconomys(List<Com.Cyvenex.H1.Communication.InstPlayerEconomy> list)
        {
            List<Com.Cyvenex.H1.DbModel.InstPlayerEconomy> results = new List<Com.Cyvenex.H1.DbModel.InstPlayerEconomy>();
            foreach (Com.Cyvenex.H1.Communication.InstPlayerEconomy InstPlayerEconomy in list)
            {
                Com.Cyvenex.H1.DbModel.InstPlayerEconomy tmpResult = toInstPlayerEconomy(InstPlayerEconomy);
                results.Add(tmpResult);
            }
            return results;
        }

        /// <summary>
        /// Id comes from PEPId. Times and Time are distinct fields, and swapping them would mix up
        /// a count with a time.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstPlayerExtendsProp toInstPlayerExtendsProp(Com.Cyvenex.H1.Communication.InstPlayerExtendsProp InstPlayerExtendsProp)
        {
            // No check links State to Times. For example, a record with Times 0 keeps whatever
            // State the server sent.
            return new Com.Cyvenex.H1.DbModel.InstPlayerExtendsProp()
            {
                Id = InstPlayerExtendsProp.PEPId,
                PId = InstPlayerExtendsProp.PId,
                PropId = InstPlayerExtendsProp.PropId,
                Times = InstPlayerExtendsProp.Times,
                Time = InstPlayerExtendsProp.Time,
                State = InstPlayerExtendsProp.State,
                Version = InstPlayerExtendsProp.Version
            };
        }

        /// <summary>
        /// Returns a new list of extended props in input order. A null list or element throws
        /// NullReferenceException.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstPlayerExtendsProp> toInstPlayerExtendsProps(List<Com.Cyvenex.H1.Communication.InstPlayerExtendsProp> list)
        {
            List<Com.Cyvenex.H1.DbModel.InstPlayerExtendsProp> results = new List<Com.Cyvenex.H1.DbModel.InstPlayerExtendsProp>();
            foreach (Com.Cyvenex.H1.Communication.InstPlayerExtendsProp InstPlayerExtendsProp in list)
            {
                Com.Cyvenex.H1.DbModel.InstPlayerExtendsProp tmpResult = toInstPlayerExtendsProp(InstPlayerExtendsProp);
                results.Add(tmpResult);
            }
            return results;
        }

        /// <summary>
        /// GTId and LastGetTime follow Version in the initializer. Order is irrelevant in an object
        /// initializer, because each assignment is independent.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstPlayerGoods toInstPlayerGoods(Com.Cyvenex.H1.Communication.InstPlayerGoods InstPlayerGoods)
        {
            // StackNum is copied per record and records that share a GoodsId are not merged. For
            // example, two stacks of GoodsId 300 stay as two records.
            return new Com.Cyvenex.H1.DbModel.InstPlayerGoods()
            {
                Id = InstPlayerGoods.PGId,
                PId = InstPlayerGoods.PId,
                GoodsId = InstPlayerGoods.GoodsId,
                StackNum = InstPlayerGoods.StackNum,
                Version = InstPlayerGoods.Version,
                LastGetTime = InstPlayerGoods.LastGetTime,
                GTId = InstPlayerGoods.GTId
            };
        }

        /// <summary>
        /// The doubled "s" in the name comes from appending "s" to "Goods". This list converter has
        /// the same null, empty and ordering rules as the others.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstPlayerGoods> toInstPlayerGoodss(List<Com.Cyvenex.H1.Communication.InstPlayerGoods> list)
        {
            List<Com.Cyvenex.H1.DbModel.InstPlayerGoods> results = new List<Com.Cyvenex.H1.DbModel.InstPlayerGoods>();
            foreach (Com.Cyvenex.H1.Communication.InstPlayerGoods InstPlayerGoods in list)
            {
                Com.Cyvenex.H1.DbModel.InstPlayerGoods tmpResult = toInstPlayerGoods(InstPlayerGoods);
                results.Add(tmpResult);
            }
            return results;
        }

        /// <summary>
        /// Id comes from PHID, spelled with a capital D in the source, unlike the other Id fields.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstPlayerHero toInstPlayerHero(Com.Cyvenex.H1.Communication.InstPlayerHero InstPlayerHero)
        {
            // FightPower is copied, not recomputed, from LevelId, HQId or StartId, so it matches
            // the server's value even if local tables would give another number.
            return new Com.Cyvenex.H1.DbModel.InstPlayerHero()
            {
                Id = InstPlayerHero.PHID,
                PId = InstPlayerHero.PId,
                HeroId = InstPlayerHero.HeroId,
                StartId = InstPlayerHero.StartId,
                HQId = InstPlayerHero.HQId,
                LevelId = InstPlayerHero.LevelId,
                CurrentExp = InstPlayerHero.CurrentExp,
                FightPower = InstPlayerHero.FightPower,
                Version = InstPlayerHero.Version
            };
        }

        /// <summary>
        /// One hero record is produced per input element, in input order.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstPlayerHero> toInstPlayerHeros(List<Com.Cyvenex.H1.Communication.InstPlayerHero> list)
        {
            List<Com.Cyvenex.H1.DbModel.InstPlayerHero> results = new List<Com.Cyvenex.H1.DbModel.InstPlayerHero>();
            foreach (Com.Cyvenex.H1.Communication.InstPlayerHero InstPlayerHero in list)
            {
                Com.Cyvenex.H1.DbModel.InstPlayerHero tmpResult = toInstPlayerHero(InstPlayerHero);
                results.Add(tmpResult);
            }
            return results;
        }

        /// <summary>
        /// Id comes from PIDIId. InfluenceNum is copied unchanged for each GoodsId.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstPlayerItemDropInfluence toInstPlayerItemDropInfluence(Com.Cyvenex.H1.Communication.InstPlayerItemDropInfluence InstPlayerItemDropInfluence)
        {
            // GoodsId is a plain field, so one player can have several influence records, one per
            // GoodsId.
            return new Com.Cyvenex.H1.DbModel.InstPlayerItemDropInfluence()
            {
                Id = InstPlayerItemDropInfluence.PIDIId,
                PId = InstPlayerItemDropInfluence.PId,
                GoodsId = InstPlayerItemDropInfluence.GoodsId,
                InfluenceNum = InstPlayerItemDropInfluence.InfluenceNum,
                Version = InstPlayerItemDropInfluence.Version
            };
        }

        /// <summary>
        /// Converts each influence record in order and returns a new list.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstPlayerItemDropInfluence> toInstPlayerItemDropInfluences(List<Com.Cyvenex.H1.Communication.InstPlayerItemDropInfluence> list)
        {
            List<Com.Cyvenex.H1.DbModel.InstPlayerItemDropInfluence> results = new List<Com.Cyvenex.H1.DbModel.InstPlayerItemDropInfluence>();
            foreach (Com.Cyvenex.H1.Communication.InstPlayerItemDropInfluence InstPlayerItemDropInfluence in list)
            {
                Com.Cyvenex.H1.DbModel.InstPlayerItemDropInfluence tmpResult = toInstPlayerItemDropInfluence(InstPlayerItemDropInfluence);
                results.Add(tmpResult);
            }
            return results;
        }

        /// <summary>
        /// The local Id of a look record comes from the source's PLId. Other records carry PLId as
        /// an ordinary field: PLId on an InstDefendHistory and on an InstPlayerLookDefender holds
        /// this Id, so it is how those records point back to a look.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstPlayerLook toInstPlayerLook(Com.Cyvenex.H1.Communication.InstPlayerLook InstPlayerLook)
        {
            // PMId and MId are copied as plain fields. InstDefendHistory carries fields with the
            // same names, copied the same way.
            return new Com.Cyvenex.H1.DbModel.InstPlayerLook()
            {
                Id = InstPlayerLook.PLId,
                PId = InstPlayerLook.PId,
                PMId = InstPlayerLook.PMId,
                MId = InstPlayerLook.MId,
                AttackTime = InstPlayerLook.AttackTime,
                FindTime = InstPlayerLook.FindTime,
                Version = InstPlayerLook.Version
            };
        }

        /// <summary>
        /// Returns a new list of look records in input order, one per element.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstPlayerLook> toInstPlayerLooks(List<Com.Cyvenex.H1.Communication.InstPlayerLook> list)
        {
            List<Com.Cyvenex.H1.DbModel.InstPlayerLook> results = new List<Com.Cyvenex.H1.DbModel.InstPlayerLook>();
            foreach (Com.Cyvenex.H1.Communication.InstPlayerLook InstPlayerLook in list)
            {
                Com.Cyvenex.H1.DbModel.InstPlayerLook tmpResult = toInstPlayerLook(InstPlayerLook);
                results.Add(tmpResult);
            }
            return results;
        }

        /// <summary>
        /// The defender record keeps both its own key, PLDId, as Id and its parent look's PLId as a
        /// plain field. Mapping PLId into Id here would make every defender of one look share a
        /// single local Id.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstPlayerLookDefender toInstPlayerLookDefender(Com.Cyvenex.H1.Communication.InstPlayerLookDefender InstPlayerLookDefender)
        {
            // MNum, AttackedInfo and CId are copied as sent, with no parsing of AttackedInfo.
            return new Com.Cyvenex.H1.DbModel.InstPlayerLookDefender()
            {
                Id = InstPlayerLookDefender.PLDId,
                PLId = InstPlayerLookDefender.PLId,
                PId = InstPlayerLookDefender.PId,
                MNum = InstPlayerLookDefender.MNum,
                AttackedInfo = InstPlayerLookDefender.AttackedInfo,
                CId = InstPlayerLookDefender.CId,
                Version = InstPlayerLookDefender.Version
            };
        }

        /// <summary>
        /// No Id property is set here: PMAId goes into a property of the same name. PMId ties the
        /// accessory to the mailbox record whose PMId holds the same value.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstPlayerMailAccessory toInstPlayerMailAccessory(Com.Cyvenex.H1.Communication.InstPlayerMailAccessory InstPlayerMailAccessory)
        {
            // ClassId, ObjId, PropId, ValNum and ValType are the same five fields the task
            // converter copies. IsShow is copied as sent.
            return new Com.Cyvenex.H1.DbModel.InstPlayerMailAccessory()
            {
                PMAId = InstPlayerMailAccessory.PMAId,
                PMId = InstPlayerMailAccessory.PMId,
                ClassId = InstPlayerMailAccessory.ClassId,
                ObjId = InstPlayerMailAccessory.ObjId,
                PropId = InstPlayerMailAccessory.PropId,
                ValNum = InstPlayerMailAccessory.ValNum,
                ValType = InstPlayerMailAccessory.ValType,
                IsShow = InstPlayerMailAccessory.IsShow,
                Version = InstPlayerMailAccessory.Version
            };
        }

        /// <summary>
        /// Follows the same pattern as the other list converters and keeps input order and length.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstPlayerMailAccessory> toInstPlayerMailAccessorys(List<Com.Cyvenex.H1.Communication.InstPlayerMailAccessory> list)
        {
            List<Com.Cyvenex.H1.DbModel.InstPlayerMailAccessory> newList = new List<Com.Cyvenex.H1.DbModel.InstPlayerMailAccessory>();
            foreach (Com.Cyvenex.H1.Communication.InstPlayerMailAccessory model in list)
            {
                // Adding the converted value directly, without a temporary variable, behaves the
                // same as the two-step form in the list converters above.
                newList.Add(toInstPlayerMailAccessory(model));
            }
            return newList;
        }

        /// <summary>
        /// The mailbox key goes into PMId, not into an Id property. The source's MailTitle lands in
        /// a property spelled mailTitle, and SendTIme keeps the same spelling on both sides.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstPlayerMailbox toInstPlayerMailbox(Com.Cyvenex.H1.Communication.InstPlayerMailbox InstPlayerMailbox)
        {
            // GetState, ReadState and DelState are independent flags copied as sent, so a mail can
            // arrive read but not collected. EndTime is not compared with the current time here.
            return new Com.Cyvenex.H1.DbModel.InstPlayerMailbox()
            {
                PMId = InstPlayerMailbox.PMId,
                PId = InstPlayerMailbox.PId,
                MailType = InstPlayerMailbox.MailType,
                IsSystem = InstPlayerMailbox.IsSystem,
                SendPid = InstPlayerMailbox.SendPid,
                SendName = InstPlayerMailbox.SendName,
                MTId = InstPlayerMailbox.MTId,
                mailTitle = InstPlayerMailbox.MailTitle,
                MailContent = InstPlayerMailbox.MailContent,
                SendTIme = InstPlayerMailbox.SendTIme,
                EndTime = InstPlayerMailbox.EndTime,
                GetState = InstPlayerMailbox.GetState,
                ReadState = InstPlayerMailbox.ReadState,
                DelState = InstPlayerMailbox.DelState,
                Version = InstPlayerMailbox.Version
            };
        }

        /// <summary>
        /// Converts each mailbox record in order. Accessories are converted separately and matched
        /// to mails by PMId.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstPlayerMailbox> toInstPlayerMailboxs(List<Com.Cyvenex.H1.Communication.InstPlayerMailbox> list)
        {
            List<Com.Cyvenex.H1.DbModel.InstPlayerMailbox> newList = new List<Com.Cyvenex.H1.DbModel.InstPlayerMailbox>();
            foreach (Com.Cyvenex.H1.Communication.InstPlayerMailbox model in list)
            {
                newList.Add(toInstPlayerMailbox(model));
            }
            return newList;
        }

        /// <summary>
        /// PTId becomes the Id. CurValNum and ValNum are separate numbers, and no TaskState is
        /// derived from them: the server's TaskState is kept whatever the counts are.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstPlayerTask toInstPlayerTask(Com.Cyvenex.H1.Communication.InstPlayerTask InstPlayerTask)
        {
            return new Com.Cyvenex.H1.DbModel.InstPlayerTask()
            {
                Id = InstPlayerTask.PTId,
                PId = InstPlayerTask.PId,
                TTId = InstPlayerTask.TTId,
                TaskId = InstPlayerTask.TaskId,
                CurValNum = InstPlayerTask.CurValNum,
                TaskState = InstPlayerTask.TaskState,
                ClassId = InstPlayerTask.ClassId,
                ObjId = InstPlayerTask.ObjId,
                PropId = InstPlayerTask.PropId,
                ValNum = InstPlayerTask.ValNum,
                ValType = InstPlayerTask.ValType,
                Version = InstPlayerTask.Version
            };
        }

        /// <summary>
        /// Returns a new list of tasks in input order, one per element.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstPlayerTask> toInstPlayerTasks(List<Com.Cyvenex.H1.Communication.InstPlayerTask> list)
        {
            List<Com.Cyvenex.H1.DbModel.InstPlayerTask> newList = new List<Com.Cyvenex.H1.DbModel.InstPlayerTask>();
            foreach (Com.Cyvenex.H1.Communication.InstPlayerTask model in list)
            {
                newList.Add(toInstPlayerTask(model));
            }
            return newList;
        }

        /// <summary>
        /// PUGId becomes the Id. ActionId with ActionFlag and LevelId with LevelFlag are copied as
        /// two pairs.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstPlayerUserGuide toInstPlayerUserGuide(Com.Cyvenex.H1.Communication.InstPlayerUserGuide InstPlayerUserGuide)
        {
            return new Com.Cyvenex.H1.DbModel.InstPlayerUserGuide()
            {
                Id = InstPlayerUserGuide.PUGId,
                PId = InstPlayerUserGuide.PId,
                ActionId = InstPlayerUserGuide.ActionId,
                ActionFlag = InstPlayerUserGuide.ActionFlag,
                LevelId = InstPlayerUserGuide.LevelId,
                LevelFlag = InstPlayerUserGuide.LevelFlag,
                Version = InstPlayerUserGuide.Version
            };
        }

        /// <summary>
        /// GoodsNum and IsSelled are copied per item, and SId is a plain field for the item's shop.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstShopItem toInstShopItem(Com.Cyvenex.H1.Communication.InstShopItem InstShopItem)
        {
            return new Com.Cyvenex.H1.DbModel.InstShopItem()
            {
                Id = InstShopItem.SIId,
                PId = InstShopItem.PId,
                SId = InstShopItem.SId,
                GoodsId = InstShopItem.GoodsId,
                GoodsNum = InstShopItem.GoodsNum,
                IsSelled = InstShopItem.IsSelled,
                Version = InstShopItem.Version
            };
        }

        /// <summary>
        /// Converts each shop item in order. Items of the same SId stay separate entries.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstShopItem> toInstShopItems(List<Com.Cyvenex.H1.Communication.InstShopItem> list)
        {
            List<Com.Cyvenex.H1.DbModel.InstShopItem> newList = new List<Com.Cyvenex.H1.DbModel.InstShopItem>();
            foreach (Com.Cyvenex.H1.Communication.InstShopItem model in list)
            {
                newList.Add(toInstShopItem(model));
            }
            return newList;
        }

        /// <summary>
        /// UAId on the union holds the value toInstUnionApply uses as an apply record's Id.
        /// CurUnionNum is copied, not counted from union-player records.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstUnion toInstUnion(Com.Cyvenex.H1.Communication.InstUnion InstUnion)
        {
            return new Com.Cyvenex.H1.DbModel.InstUnion()
            {
                Id = InstUnion.UId,
                UnionName = InstUnion.UnionName,
                UnionNotice = InstUnion.UnionNotice,
                UnionIcon = InstUnion.UnionIcon,
                UAId = InstUnion.UAId,
                LimitLev = InstUnion.LimitLev,
                CreateTime = InstUnion.CreateTime,
                CurUnionNum = InstUnion.CurUnionNum,
                Version = InstUnion.Version
            };
        }

        /// <summary>
        /// Returns the unions in input order, one per element.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstUnion> toInstUnions(List<Com.Cyvenex.H1.Communication.InstUnion> list)
        {
            List<Com.Cyvenex.H1.DbModel.InstUnion> newList = new List<Com.Cyvenex.H1.DbModel.InstUnion>();
            foreach (Com.Cyvenex.H1.Communication.InstUnion model in list)
            {
                newList.Add(toInstUnion(model));
            }
            return newList;
        }

        /// <summary>
        /// UAId becomes the apply record's Id. UId and PId point at the union and the player.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstUnionApply toInstUnionApply(Com.Cyvenex.H1.Communication.InstUnionApply InstUnionApply)
        {
            return new Com.Cyvenex.H1.DbModel.InstUnionApply()
            {
                Id = InstUnionApply.UAId,
                PId = InstUnionApply.PId,
                UId = InstUnionApply.UId,
                ApplyTime = InstUnionApply.ApplyTime,
                ApplyFlag = InstUnionApply.ApplyFlag,
                Version = InstUnionApply.Version
            };
        }

        /// <summary>
        /// UPId becomes the Id. URId, JoinTime and LeaveTime are copied as plain values.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstUnionPlayer toInstUnionPlayer(Com.Cyvenex.H1.Communication.InstUnionPlayer InstUnionPlayer)
        {
            return new Com.Cyvenex.H1.DbModel.InstUnionPlayer()
            {
                Id = InstUnionPlayer.UPId,
                PId = InstUnionPlayer.PId,
                UId = InstUnionPlayer.UId,
                URId = InstUnionPlayer.URId,
                JoinTime = InstUnionPlayer.JoinTime,
                LeaveTime = InstUnionPlayer.LeaveTime,
                Version = InstUnionPlayer.Version
            };
        }

        /// <summary>
        /// AccountId becomes the Id, the same value InstPlayer carries in its AccountId field.
        /// UserName, Password and Mail are assigned exactly as sent.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.PlatformAccount toPlatformAccount(Com.Cyvenex.H1.Communication.PlatformAccount PlatformAccount)
        {
            // PlatformKey and PlatformUserId also appear on the player record. Both converters
            // copy them independently, and nothing here checks that the two agree.
            return new Com.Cyvenex.H1.DbModel.PlatformAccount()
            {
                Id = PlatformAccount.AccountId,
                UserName = PlatformAccount.UserName,
                Password = PlatformAccount.Password,
                PlatformKey = PlatformAccount.PlatformKey,
                PlatformUserId = PlatformAccount.PlatformUserId,
                CSId = PlatformAccount.CSId,
                PlatformId = PlatformAccount.PlatformId,
                Mail = PlatformAccount.Mail,
                RegisterTime = PlatformAccount.RegisterTime,
                LastLoginTime = PlatformAccount.LastLoginTime,
                Version = PlatformAccount.Version
            };
        }
    }
}
