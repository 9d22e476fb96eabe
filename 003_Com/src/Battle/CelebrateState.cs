/*
 * Closes a finished battle. On entry the winning side celebrates, result data is copied into
 * StaticData, and a settlement request matching the copy type is sent to the server. PVP, the
 * level-like copies, TREASURE and CRUSADE each build their own message and have their own reply
 * handler, which writes back rewards or progress. The state moves to RESULT only once at least
 * three seconds have passed and hadRcvOverMsg is set. playerWining and runing together say how the
 * fight ended: a loss with runing still true is a time-out.
 */
using UnityEngine;
using System;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.DbModel;
using System.Collections.Generic;
using Com.Cyvenex.H1.Communication.Model;
using NetWork.Layer;
using UI;
using DictCopyDrop = Com.Cyvenex.H1.DbModel.DictCopyDrop;
using InstPlayer = Com.Cyvenex.H1.Communication.InstPlayer;
using InstPlayerHero = Com.Cyvenex.H1.Communication.InstPlayerHero;


namespace Battle
{
    public class CelebrateState : BattleFieldState
    {
        /// <summary>
        /// Minimum time in seconds the celebration lasts before RESULT.
        /// </summary>
        private const float waitTime = 3.0f;
        private float timer;
        /// <summary>
        /// Set by a PVP replay or a successful server reply. Until it is set, the state keeps
        /// waiting however long the timer runs.
        /// </summary>
        private bool hadRcvOverMsg;

        public CelebrateState(BattleManager bm) : base(bm)
        {
            state = BattleStateType.CELEBRATE;
        }

        override public void Enter()
        {
            if (battleManager.playerWining)
            {

                foreach (var item in battleManager.myCharactors)
                {
                    item.ChangeToCelebrate();
                }

                foreach (var item in battleManager.dropKits)
                {
                    item.GetComponent<DropKit>().BeginFly();
                }

                if( AudioManager.instance.audioEnable )
                {
                    AudioSource.PlayClipAtPoint(battleManager.audioWin, Vector3.zero);
                }

            }
            else
            {
                foreach (var item in battleManager.rivalCharactors)
                {
                    item.ChangeToCelebrate();
                }
            }
            // Hides the last-attack effect that LastAttackState turned on.
            battleManager.lastAttackObj.SetActive(false);
	
            timer = 0;
            hadRcvOverMsg = false;
            // Counting starts from three heroes and drops by one for each force-ended hero.
            int remainPlayer = 3;

            //qynOver存储战斗胜利失败结算数据
            StaticData.myRolesQynOver.Clear();
            // Both result lists are rebuilt from scratch: all player characters go into the first,
            // and all rivals into the defeated list.
            foreach (var item in battleManager.myCharactors)
            {
                StaticData.myRolesQynOver.Add(item.pCharactorData);
                if (item.pForceEnd)
                {
                    remainPlayer--;
                }
            }
            StaticData.myDeadRolesQynOver.Clear();
            foreach (var item in battleManager.rivalCharactors)
            {
                StaticData.myDeadRolesQynOver.Add(item.pCharactorData);
            }
            // overStepNum is the surviving hero count, clamped to at least 1 on a win and set to 0
            // on a loss. With three heroes and one force-ended, it becomes 2.
            if ( battleManager.playerWining )
            {
                StaticData.currLevelData.overStepNum = Mathf.Max(1, remainPlayer);
            }
            else
            {
                StaticData.currLevelData.overStepNum = 0;
            }

            
            SendBattleMessage();
        }

        void SendBattleMessage()
        {
            switch(battleManager.copyType)
            {
                case CopyType.PVP:
                    // A replay sends nothing and counts as already answered.
                    if (!StaticData.currLevelData.isPvpReplay )
                    {
                        CSArenaResult msg = new CSArenaResult();
                        msg.seed = StaticData.battleSeed;
                        msg.result = battleManager.playerWining ? 1 : 0;
                        NetManager.instance.SendHttp(10114, msg, SendPvpOver, true);
                    }
                    else
                    {
                        hadRcvOverMsg = true;
                    }
                    break;
                case CopyType.LEVEL:
                case CopyType.ELITE:
                case CopyType.CAVERN:
                case CopyType.TRIAL:
                    {
                        CSEndBattle msg = new CSEndBattle();
                        msg.copyId = StaticData.currLevelData.copyId;
                        msg.seed = StaticData.battleSeed;
                        foreach (var item in battleManager.myCharactors)
                        {
                            BattleHero hero = new BattleHero();
                            hero.heroId = item.pCharactorID;
                            // The || binds before ?:, so a hero is reported dead if it was
                            // force-ended or if the player lost; on a loss every hero is marked 1.
                            hero.isDead = item.pForceEnd || !battleManager.playerWining ? 1 : 0;
                            msg.battleHeros.Add(hero);
                        }
                        // The skill release log kept by the manager is sent along with the heroes.
                        msg.heroSkillReleaseList.AddRange(battleManager.releases);
                        NetManager.instance.SendHttp(10030, msg, SendOver, true);
                    }
                    break;
                case CopyType.TREASURE:
                    CSEndAttackMineral treasureMsg = new CSEndAttackMineral();
                    // The attacker is described from StaticData.userData, and the defender from
                    // the defender selected in GumuPage.
                    treasureMsg.mnum = GumuPage.selectDefender.postion;
                    treasureMsg.attacker = new PlayerFightingObj();
                    treasureMsg.attacker.instPlayers = new InstPlayer();
                    treasureMsg.attacker.instPlayers.PId = StaticData.userData.PlayerId;
                    treasureMsg.attacker.instPlayers.HPId = StaticData.userData.HeadPhotoId;
                    treasureMsg.attacker.instPlayers.NickName = StaticData.userData.NickName;
                    treasureMsg.attacker.instPlayers.PLId = StaticData.userData.Level;
                    foreach (var item in battleManager.myCharactors)
                    {
                        HeroInfo info = new HeroInfo();
                        // Remaining health and power are sent as percentages of the maximum. On a
                        // time-out loss, they are zeroed for the player's heroes.
                        info.spareHP = item.pCurrentHP / item.pMaxHP * 100;
                        info.sparePower = item.pEnergy / item.pMaxEnergy * 100;
                        if (!battleManager.playerWining && battleManager.runing)
                        {
                            info.spareHP = 0;
                            info.sparePower = 0;
                        }

                        info.instPlayerHeros = new InstPlayerHero();
                        info.instPlayerHeros.HeroId = item.pCharactorID;
                        info.instPlayerHeros.PId = StaticData.userData.PlayerId;
                        treasureMsg.attacker.heroInfos.Add(info);
                        //统计
                        if (StaticData.gumuData.mattackHeros.ContainsKey(item.pCharactorID))
                        {
                            MineralAttackHero temp = StaticData.gumuData.mattackHeros[item.pCharactorID];
                            temp.refresh(info.spareHP, info.sparePower);
                        }
                        else
                        {
                            MineralAttackHero temp = new MineralAttackHero(info);
                            StaticData.gumuData.mattackHeros.Add(temp.heroId, temp);
                        }
                    }
                    treasureMsg.defender = new PlayerFightingObj();
                    treasureMsg.defender.instPlayers = new InstPlayer();
                    treasureMsg.defender.instPlayers.PId = GumuPage.selectDefender.PId;
                    treasureMsg.defender.instPlayers.HPId = GumuPage.selectDefender.HPId;
                    treasureMsg.defender.instPlayers.NickName = GumuPage.selectDefender.sName;
                    treasureMsg.defender.instPlayers.PLId = GumuPage.selectDefender.level;
                    // Rivals are paired with the defender's hero infos by index, up to the shorter
                    // of the two lists. Those infos are updated in place and reused in the
                    // message.
                    for (int i = 0; i < battleManager.rivalCharactors.Count && i < GumuPage.selectDefender.heros.Count; i++)
                    {
                         BattleCharactor shouc = battleManager.rivalCharactors[i];
                         HeroInfo info = GumuPage.selectDefender.heros[i];
                         info.spareHP = shouc.pCurrentHP / shouc.pMaxHP * 100;
                         info.sparePower = shouc.pEnergy / shouc.pMaxEnergy * 100;
                         // Defender values are zeroed when the player won while runing is still
                         // true.
                         if (battleManager.playerWining && battleManager.runing)
                         {
                             info.spareHP = 0;
                             info.sparePower = 0;
                         }
                        treasureMsg.defender.heroInfos.Add(info);
                    }
                    treasureMsg.heroSkillReleaseList.AddRange(battleManager.releases);
                    NetManager.instance.SendHttp(10136, treasureMsg, SendTreasureOver, true);
                    break;
                case CopyType.CRUSADE:
                    CSSettleExpedition attckMsg = new CSSettleExpedition();
                    attckMsg.copyNum = StaticData.currExpeditionInfo.currentCopyNum;
                    // isWin is 1 on a win and also on a time-out (playerWining false, runing
                    // true); only a loss by deaths gives 0.
                    if (battleManager.playerWining || (!battleManager.playerWining && battleManager.runing))
                    {
                        attckMsg.isWin = 1;
                    }
                    else
                    {
                        attckMsg.isWin = 0;
                    }
                    foreach (var item in battleManager.myCharactors)
                    {
                        HeroInfo info = new HeroInfo();
                        //保存血量和怒气
                        float hp = 0;
                        float anger = 0;
                        // Own heroes keep their real percentages on a win or on a loss by deaths,
                        // and get 0 on a time-out.
                        if (battleManager.playerWining)
                        {
                            hp = item.pCurrentHP / item.pMaxHP * 100;
                            anger = item.pEnergy / item.pMaxEnergy * 100;
                        }
                        else if (battleManager.runing)
                        {
                            hp = 0f;
                            anger = 0f;
                        }
                        else
                        {
                            hp = item.pCurrentHP / item.pMaxHP * 100;
                            anger = item.pEnergy / item.pMaxEnergy * 100;
                        }
                        info.instPlayerHeros = new InstPlayerHero();
                        info.instPlayerHeros.HeroId = item.pCharactorID;
                        info.instPlayerHeros.PId = StaticData.userData.PlayerId;
                        info.spareHP = hp;
                        info.sparePower = anger;
                        attckMsg.myHeroInfo.Add(info);
                    }
                    foreach (var rival in battleManager.rivalCharactors)
                    {
                        // Each rival's info comes from the current expedition copy's stored data
                        // for that hero and is overwritten with the live percentages.
                        HeroInfo info = StaticData.currExpeditionInfo.expeditionCopies[StaticData.currExpeditionInfo.currentCopyNum].GetInstData(rival.pCharactorID);
                        info.spareHP = rival.pCurrentHP / rival.pMaxHP * 100;
                        info.sparePower = rival.pEnergy / rival.pMaxEnergy * 100;
                        if(!battleManager.playerWining && battleManager.runing )
                        {
                            info.spareHP = 0;
                            info.sparePower = 0;
                        }
                        attckMsg.battleHeroInfo.Add(info);
                    }
                    // Both seeds and the skill release log are sent along.
                    attckMsg.seed = StaticData.battleSeed;
                    attckMsg.randomSeed = StaticData.randomSeed;
					attckMsg.heroSkillReleaseList.AddRange(battleManager.releases);

                    NetManager.instance.SendHttp(10120, attckMsg, SendCrusadeOver, true);
                    break;
            }
        }

        /// <summary>
        /// Reply for TREASURE. It refreshes gumuData from the returned PMId, then marks the reply
        /// received and posts BATTLE_OVER. A failed reply changes nothing.
        /// </summary>
        private void SendTreasureOver(Packet msg, bool isOk)
        {
            if (isOk)
            {
                SCEndAttackMineral temp = (SCEndAttackMineral)msg.Pro;
                StaticData.gumuData.BatttleOverRefresh(temp.PMId);
                hadRcvOverMsg = true;
                DataMessageTool.AddMessage(DataMessage.BATTLE_OVER, null);
            }
        }
        /// <summary>
        /// Reply for CRUSADE. It stores each own hero's health and anger percentages in the
        /// expedition hero table and saves each rival's post-battle state into the current copy. It
        /// then marks the copy passed or not passed according to playerWining.
        /// </summary>
        private void SendCrusadeOver(Packet msg,bool isOk)
        {
            if(isOk)
            {
                Debug.Log("SencCrusadOver");
                foreach (var item in battleManager.myCharactors)
                {
                    StaticData.currExpeditionInfo.Dictheros[item.pCharactorID].bloodLNum = item.pCurrentHP / item.pMaxHP * 100;
                    StaticData.currExpeditionInfo.Dictheros[item.pCharactorID].LForce = item.pEnergy / item.pMaxEnergy * 100;
                }
                foreach (var item in battleManager.rivalCharactors)
                {
                    
                    StaticData.currExpeditionInfo.expeditionCopies[StaticData.currExpeditionInfo.currentCopyNum].SetAfterBattleData(item);
                }
				hadRcvOverMsg = true;
				if (battleManager.playerWining)
                {
                    StaticData.currExpeditionInfo.PassCopy();
                }
                else
                {
                    StaticData.currExpeditionInfo.NoPassCopy();
                }
            }
        }

        /// <summary>
        /// PVP reply. The flag is set on any success, but rank rewards are read and BATTLE_OVER
        /// posted only on a win. The rank gain is beforeRank minus afterRank, so moving from 120 to
        /// 100 gives 20.
        /// </summary>
        void SendPvpOver(Packet msg, bool isOk)
        {
            if (isOk)
            {
                hadRcvOverMsg = true;
                if (battleManager.playerWining)
                {
                    SCArenaResult temp = (SCArenaResult)msg.Pro;
                    StaticData.rankUpReward = temp.addRuby;
                    StaticData.rankUpValue = temp.beforeRank - temp.afterRank;
                    StaticData.arenaRank = temp.afterRank;
                    DataMessageTool.AddMessage(DataMessage.BATTLE_OVER, null);
                }
            }
        }

        /// <summary>
        /// Reply for the level-like copies. playerExpStr must hold exactly two '|'-separated
        /// numbers, experience then level; anything else stores -1 for both. The returned drops
        /// replace StaticData.dropKit, and extProp is optional.
        /// </summary>
        private void SendOver( Packet msg,bool isOk )
        {
            if ( isOk )
            {
                SCEndBattle res = ( SCEndBattle ) msg.Pro;

                string[] temp = res.playerExpStr.Split ( '|' );
                List<DictCopyDrop> drops = ProtoToModel.toDictCopyDrops ( res.drops );
                StaticData.dropKit.Clear ( );
                StaticData.dropKit.SetData ( drops );
                if ( temp.Length == 2 )
                {
                    StaticData.ServerExp = Convert.ToInt32 ( temp[ 0 ] );
                    StaticData.ServerLevel = Convert.ToInt32 ( temp[ 1 ] );
                }
                else
                {
                    StaticData.ServerExp = -1;
                    StaticData.ServerLevel = -1;
                }
                if(res.extProp != null)
                {
                    StaticData.basicCopyTimes = res.extProp.Times;
                    StaticData.basicCopyTime = res.extProp.Time;
                }
                hadRcvOverMsg = true;
                if ( battleManager.playerWining )
                {
                    // Unlike the flag, BATTLE_OVER is posted only on a win.
                    DataMessageTool.AddMessage ( DataMessage.BATTLE_OVER, null );
                }
                

                //刷新商店
                StaticData.SetExternalShop(res.specialShopStr);
                // Each ';'-separated entry must split into exactly two '|' parts, and its first
                // part is the shop type whose window is shown. Malformed entries are skipped.
                if(res.specialShopStr != string.Empty)
                {
                    string[] shopStrs = res.specialShopStr.Split(';');
                    foreach (var item in shopStrs)
                    {
                        string[] valueStr = item.Split('|');
                        if (valueStr.Length != 2)
                        {
                            continue;
                        }
                        int shopType = Convert.ToInt32(valueStr[0]);
						BoxManager.ShowShopOpenWindow(shopType);
                    }
                }
                
                //首杀打底商店
                if( !StaticData.userData.UserGuide.ShowedFlags[0] )
                {
                    // Each guide flag is set only if it has not been shown yet. Flag 4 also needs
                    // the trial guide to be active, and that activity is cleared afterwards.
                    StaticData.userData.UserGuide.SetIsShowed(0);
                }
                //试炼之地系统提示
                if (!StaticData.userData.UserGuide.ShowedFlags[4] && GuideManager.Instance.isTrialPlainAcive)
                {
                    StaticData.userData.UserGuide.SetIsShowed(4);
                    GuideManager.Instance.isTrialPlainAcive = false;
                }
            }
        }
        
        private void EndCelebrate()
        {
            battleManager.SwitchState(BattleStateType.RESULT);
        }

        /// <summary>
        /// Waits for both the three seconds and the reply. A reply at 1 s still switches only once
        /// the timer passes 3 s, while a reply at 5 s switches on that frame. Characters keep
        /// updating so the celebration plays.
        /// </summary>
        override public void OrderedUpdate(float deltaTime)
        {
            timer += deltaTime;
            if (timer > waitTime && hadRcvOverMsg)
            {
                EndCelebrate();
            }
            base.OrderedUpdate(deltaTime);
        }

        override public void Leave()
        {
            
        }


    }
}
