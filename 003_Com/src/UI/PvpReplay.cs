/*
 * Loads a stored PvP battle for replay. It asks the server for the report by id and, on success,
 * turns the attacker's and defender's hero data into UIHero objects with their equipment and
 * skills applied. It then copies the report's random seed, plus each player's name, PLId and head
 * photo, into StaticData. Finally it passes both hero lists to the current level data and switches
 * from the UI to the battle.
 */
using UnityEngine;
using System.Collections.Generic;
using Com.Cyvenex.H1.Communication;
using NetWork.Layer;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.Communication.Model;
using InstHeroEquip = Com.Cyvenex.H1.DbModel.InstHeroEquip;
using InstHeroSkill = Com.Cyvenex.H1.DbModel.InstHeroSkill;

namespace UI
{
    public class PvpReplay : MonoBehaviour
    {
        public void OnSendReplay(long reportId)
        {
            CSLookArenaAttackReport request = new CSLookArenaAttackReport();
            request.pARId = reportId;
            // The reply is handled in OnSendReplayCallback, which does nothing when the request
            // fails.
            NetManager.instance.SendHttp(10102, request, OnSendReplayCallback, true);
        }

        public void OnSendReplayCallback(NetWork.Layer.Packet packet, bool success)
        {
            if (success)
            {
                SCLookArenaAttackReport response = (SCLookArenaAttackReport)packet.Pro;
                PlayerFightingObj attacker = response.playerArenReports.AttackObject;
                PlayerFightingObj defender = response.playerArenReports.AttackedObject;
                Com.Cyvenex.H1.Communication.InstPlayerArenReport report = response.playerArenReports.playerArenReports;

                List<UIHero> defenderHeroes = new List<UIHero>();
                List<HeroInfo> infos = defender.heroInfos;
                // Each HeroInfo is converted from its network form into model objects, and the
                // hero is then built from its dictionary entry by HeroId.
                foreach (HeroInfo info in infos)
                {
                    Com.Cyvenex.H1.DbModel.InstPlayerHero heroData = ProtoToModel.toInstPlayerHero(info.instPlayerHeros);
                    List<InstHeroEquip> heroEquip = ProtoToModel.toInstHeroEquips(info.instHeroEquips);
                    List<InstHeroSkill> heroSkills = ProtoToModel.toInstHeroSkills(info.instHeroSkills);

                    UIHero hero = new UIHero(DictHeroDataBlo.GetDictHeroByHeroId(heroData.HeroId));
                    hero.SetHeroData(heroData);
                    foreach (var equip in heroEquip)
                    {
                        hero.SetEquip(equip);
                    }
                    foreach (var skill in heroSkills)
                    {
                        hero.SetSkill(skill);
                    }
                    // Attributes are recalculated only after every equipment and skill entry is
                    // applied, so the refresh sees the hero's full setup.
                    hero.RefreshHeroAttribute();
                    defenderHeroes.Add(hero);
                }

                List<UIHero> attackerHeroes = new List<UIHero>();
                List<HeroInfo> attackerInfos = attacker.heroInfos;
                // Same build steps as the defender loop, applied to the attacker's heroes.
                foreach (HeroInfo heroInfo in attackerInfos)
                {
                    Com.Cyvenex.H1.DbModel.InstPlayerHero heroData = ProtoToModel.toInstPlayerHero(heroInfo.instPlayerHeros);
                    List<InstHeroEquip> heroEquip = ProtoToModel.toInstHeroEquips(heroInfo.instHeroEquips);
                    List<InstHeroSkill> heroSkills = ProtoToModel.toInstHeroSkills(heroInfo.instHeroSkills);

                    UIHero hero = new UIHero(DictHeroDataBlo.GetDictHeroByHeroId(heroData.HeroId));
                    hero.SetHeroData(heroData);
                    foreach (var equip in heroEquip)
                    {
                        hero.SetEquip(equip);
                    }
                    foreach (var skill in heroSkills)
                    {
                        hero.SetSkill(skill);
                    }
                    hero.RefreshHeroAttribute();
                    attackerHeroes.Add(hero);
                }

                // Both seed fields take the report's RandomSeed before the battle starts.
                StaticData.randomSeed = report.RandomSeed;
                StaticData.seed = report.RandomSeed;

                StaticData.currLevelData.attackerInfo = new SimplePlayerInfoData(attacker.instPlayers.NickName, attacker.instPlayers.PLId, DictPlayerInfoBlo.GetHeadPhotoResourceNameByHPId(attacker.instPlayers.HPId));
                StaticData.currLevelData.defenderInfo = new SimplePlayerInfoData(defender.instPlayers.NickName, defender.instPlayers.PLId, DictPlayerInfoBlo.GetHeadPhotoResourceNameByHPId(defender.instPlayers.HPId));

                // The last argument tells SetPvpReplayData whether the local player was the
                // attacker in this report.
                StaticData.currLevelData.SetPvpReplayData(attackerHeroes, defenderHeroes, StaticData.userData.PlayerId == report.AttackPId);
                // The switch to battle comes only after all of the StaticData fields above are
                // set.
                ManagerController.instance.UIToBattle();
            }
        }
    }
}
