/*
 * Runs the active fight of one wave. Enter starts a 90-second timer, readies the characters,
 * applies the level-wide buffer to every rival, and schedules the wave's story dialog or the guard
 * helper. Each frame ticks the characters, the timer, delayed events and the guard helper. A
 * character death that ends the wave picks the next state, while the timer running out goes
 * straight to CELEBRATE as a loss.
 */
using UnityEngine;
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Battle
{
    public class BattlingState : BattleFieldState
    {
        /// <summary>
        /// Length passed to the fight timer; when it runs out, the timer calls TimeOver.
        /// </summary>
        public const int battleOverTime = 90;
        List<DictCopyLevelStory> dialogData;
        FightTimer timer;
        EventDelayManger mEventDelayManger;
        /// <summary>
        /// Created only for the GUARD copy type, and ticked only then.
        /// </summary>
        BattleDemoGuard demoGuard; 
        public BattlingState(BattleManager bm) : base(bm)
        {
            state = BattleStateType.BATTLING;
        }

        override public void Enter()
        {
            timer = battleManager.battleUI.fightTimer;
            mEventDelayManger = battleManager.eventDelayManger;
            timer.ResetTimer(TimeOver, battleOverTime);
            mEventDelayManger.Init();

            foreach (var item in battleManager.myCharactors)
            {
                // Force-ended heroes are not readied again for the new wave; every rival is.
                if (!item.pForceEnd)
                {
                    item.Ready();
                }
            }
            foreach (var item in battleManager.rivalCharactors)
            {
                item.Ready();
            }

            //Buffer
            if (battleManager.realMainBuffer != null)
            {
                foreach (var item in battleManager.rivalCharactors)
                {
                    // Each rival gets its own clone of the buffer, loaded with that rival as both
                    // source and target.
                    BattleBuffer bafferForItem = battleManager.realMainBuffer.Clone();
                    bafferForItem.LoadBuffer(item, item);
                }
            }

            if (battleManager.copyType == CopyType.LEVEL || battleManager.copyType == CopyType.ELITE)
            {
                // Story lines are picked by wave from storys[nextNum - 1]. The delayed call is
                // made by method name on BattleManager after two seconds.
                dialogData = StaticData.currLevelData.storys[battleManager.nextNum - 1];
                if (dialogData != null)
                {
                    battleManager.Invoke("ShowDialog", 2.0f);
                }
            }	
            if (battleManager.copyType == CopyType.GUARD)
            {
                demoGuard = battleManager.battleUI.portraitPanel.gameObject.AddComponent<BattleDemoGuard>();
                demoGuard.Init();
            }
        }
        public void ShowDialog()
        {
            battleManager.ShowBattleDialog(dialogData);
        }

        override public void Leave()
        {
            mEventDelayManger.Close();
            battleManager.roundCountStart = false;
            dialogData = null;
        }

        public void OnCharactorDead(BattleCharactor bc)
        {
            if (battleManager.IsOver())
            {
                BattleUIObj.GetInstance().fightTimer.Pause();
                // Further waves remain only while nextNum is below the level's wave count and the
                // player is winning. With 3 waves, clearing wave 2 moves on to WAIT_FORWARD, while
                // clearing wave 3 ends the battle.
                if (battleManager.nextNum < StaticData.currLevelData.wave && battleManager.playerWining)
                {
                    battleManager.SwitchState(BattleStateType.WAIT_FORWARD);
                }
                else
                {
                    // Setting runing to false marks a battle decided by deaths, which
                    // CelebrateState tells apart from a time-out.
                    battleManager.runing = false;
                    //远征打死对手后,相同阵亡互回的状态同步
                    if(battleManager.copyType == CopyType.CRUSADE )
                    {
                        foreach(var myCharactor in battleManager.myCharactors)
                        {
                            if (myCharactor != null && !myCharactor.pForceEnd)
                            {
                                if (myCharactor.pUpLife > 0)
                                {
                                    AttackPackage pkg = new AttackPackage();
                                    pkg.skill = null;
                                    pkg.target = myCharactor;
                                    pkg.type = AttackType.ADDITION;
                                    pkg.value = myCharactor.pUpLife;
                                    myCharactor.DoHpChange(pkg, true);
                                }
                                if (myCharactor.pUpAnger > 0)
                                {
                                    myCharactor.AddAnger(myCharactor.pUpAnger, true);
                                }
                            }
                        }
                    }
                    battleManager.SwitchState(BattleStateType.LAST_ATTACK_STATE);
                }
                
            }
        }

        override public void OrderedUpdate(float deltaTime)
        {
            // Characters are ticked before the timer and the delayed events in each frame.
            base.OrderedUpdate(deltaTime);
            //计时
            timer.OrderedUpdate(deltaTime);
            //延时调用
            mEventDelayManger.OrderedUpdate(deltaTime);
            //幻魔秘境检测
            if (battleManager.copyType == CopyType.GUARD)
            {
                demoGuard.OrderedUpdate(deltaTime);
            }
        }

        /// <summary>
        /// A time-out counts as a loss but keeps runing true, the mark CelebrateState reads as a
        /// timed-out battle. It also skips LAST_ATTACK_STATE.
        /// </summary>
        public void TimeOver()
        {
            battleManager.playerWining = false;
            battleManager.runing = true;
            battleManager.SwitchState(BattleStateType.CELEBRATE);
        }
    }
}
