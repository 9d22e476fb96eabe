/*
 * Moves the party between waves. On entry, surviving heroes head for the next wave and carry over
 * their upgrade health and anger. Each frame it waits for every hero to be off screen or out of
 * the fight, then builds the next enemy wave and waits for its resources. Once every new enemy
 * reports loaded it hands over to BATTLE_PREPARE. Leave either discards a half-built wave or swaps
 * it in as the rival camp, using the loadCompleted and needClearEnemy flags that carry this
 * progress across frames.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace Battle
{
    //自动切换到下一波敌人的阶段
    public class BattleForwardToNextState : BattleFieldState
    {
        /// <summary>
        /// True once the next wave has been created and its loading started; it is reset on each
        /// Enter.
        /// </summary>
        bool loadCompleted = false;
        /// <summary>
        /// Set only after the new wave has fully loaded. Leave uses it to decide whether the new
        /// enemies replace the rival camp or are destroyed.
        /// </summary>
        bool needClearEnemy = true;
        /// <summary>
        /// Enemies of the next wave. LoadNextEnemy fills the list, and Leave or Clear drops it.
        /// </summary>
        public List<BattleCharactor> enemys;

        public BattleForwardToNextState(BattleManager bm)
            : base(bm)
        {
            state = BattleStateType.FORWARD_TO_NEXT;
        }


        public override void Enter()
        {
            loadCompleted = false;
            needClearEnemy = false;
            foreach (var item in battleManager.myCharactors)
            {
                // Force-ended heroes stay where they are; only surviving heroes move on and get
                // their upgrades.
                if ( !item.pForceEnd )
                {
                    item.pOutOfScreen = false;
                    item.pState = CharactorState.MOVE_TO_NEXT;
                    //同步下一波升级的生命
                    if (item.pUpLife > 0)
                    {
                        // Pending health gain is applied as an ADDITION attack package with no
                        // skill, aimed at the hero itself.
                        AttackPackage pkg = new AttackPackage();
                        pkg.skill = null;
                        pkg.target = item;
                        pkg.type = AttackType.ADDITION;
                        pkg.value = item.pUpLife;
                        item.DoHpChange(pkg, true);
                    }
                    //同步升级的怒气
                    if(item.pUpAnger > 0)
                    {
                        item.AddAnger(item.pUpAnger, true);
                    }
                }
            }

            // Dropped items start flying as soon as this state begins.
            foreach (var item in battleManager.dropKits)
            {
                item.GetComponent<DropKit>().BeginFly();
            }
        }

        

        override public void OrderedUpdate(float deltaTime)
        {
            // Characters keep being ticked so their movement continues while the next wave is
            // prepared.
            List<BattleCharactor> myCharactors = battleManager.myCharactors;
            if (myCharactors != null && myCharactors.Count > 0)
            {
                foreach (var item in myCharactors)
                {
                    if (item != null)
                    {
                        item.OrderedUpdate(deltaTime);
                    }
                }
            }
            List<BattleCharactor> rivalCharactors = battleManager.rivalCharactors;
            if (rivalCharactors != null && rivalCharactors.Count > 0)
            {
                foreach (var item in rivalCharactors)
                {
                    if (item != null)
                    {
                        item.OrderedUpdate(deltaTime);
                    }
                }
            }
            // Nothing further happens until each hero is either force-ended or off screen; a
            // single hero still on screen returns early.
            foreach (var item in battleManager.myCharactors)
            {
                if (!item.pForceEnd && !item.pOutOfScreen)
                {
                    return;
                }
            }
            
            if (!loadCompleted)
            {
                // If the first load took over two seconds, the loading overlay is shown and the
                // frame ends, so the overlay is already active before the costly loading starts.
                // On the next frame the overlay is active and loading proceeds.
                if (!battleManager.battleUI.loadingObj.activeSelf && battleManager.loadTime > 2.0f)
                {
                     battleManager.battleUI.loadingObj.SetActive(true);
                    return;
                }
                loadCompleted = true;
                LoadNextEnemy();
            }
            else
            {
                // Any enemy still loading postpones the switch to a later frame; an empty wave
                // passes at once.
                foreach (var item in enemys)
                {
                    if (!item.LoadComplete())
                    {
                        return;
                    }
                }
                // Marks the wave as ready, so Leave installs it as the rival camp.
                needClearEnemy = true;
                GC.Collect();
                Resources.UnloadUnusedAssets();
                SwitchTo(BattleStateType.BATTLE_PREPARE);
            }
        }


        override public void Leave()
        {
            battleManager.battleUI.loadingObj.SetActive(false);
            // Leaving before the wave was ready destroys the partly prepared enemies instead of
            // using them.
            if (!needClearEnemy)
            {
                if (enemys != null)
                {
                    foreach (var item in enemys)
                    {
                        UnityEngine.Object.Destroy(item.gameObject);
                    }
                }
            }
            else
            {
				//加载下一波背景
                BattleUIObj.GetInstance().SetBackground(StaticData.currLevelData.background[battleManager.nextNum - 1]);
                // Old rivals are cleared first and the new wave appended, after the background for
                // wave nextNum has been set.
                battleManager.ClearCharactors(CampType.RIVAL);
                battleManager.rivalCharactors.AddRange(enemys);
                if (battleManager.copyType == CopyType.LEVEL || battleManager.copyType == CopyType.ELITE || battleManager.copyType == CopyType.CAVERN || battleManager.copyType == CopyType.TRIAL)
                {
                    battleManager.battleUI.ShowWaveNumUI.SetActive(true);
                }
                GC.Collect();
                // The list is dropped here because its characters now belong to the rival camp.
                enemys = null;
            }
        }

        

        public void LoadNextEnemy()
        {
            // nextNum is a 1-based wave number, so after raising it the wave's data sits at index
            // nextNum - 1. After wave 1, nextNum becomes 2 and fightBatch[1] is read.
            battleManager.nextNum++;
            enemys = new List<BattleCharactor>();
            List<CharactorData> oldEnemy = StaticData.enemyHeros;
            StaticData.enemyHeros = StaticData.currLevelData.fightBatch[battleManager.nextNum -1];
            List<int> sameIndex = new List<int>();
            // Collects the indexes of old enemies whose base_charactor also appears in the new
            // wave; the break keeps each old index listed at most once. For example, old wave A,
            // B, C and new wave B, D give [1].
            for (int i = 0; i < oldEnemy.Count;i++ )
            {
                for (int j = 0; j < StaticData.enemyHeros.Count; j++)
                {
                    if(oldEnemy[i].base_charactor == StaticData.enemyHeros[j].base_charactor )
                    {
                        sameIndex.Add(i);
                        break;
                    }
                }
            }
            // The matching indexes are handed to the manager before unused assets are released.
            battleManager.ClearCharactorsWithoutIndex(sameIndex);
            Resources.UnloadUnusedAssets();
            GC.Collect();
            foreach (var item in StaticData.enemyHeros)
            {
                // New enemies are created far off to the side at x = -2000 and attached under the
                // shared character parent at unit scale.
                GameObject temp_item = UnityEngine.Object.Instantiate(battleManager.battleCharactorObj, new Vector3(-2000, 0, 0), Quaternion.identity) as GameObject;
                temp_item.transform.parent = battleManager.charactorObjParent;
                temp_item.transform.localScale = Vector3.one;
                BattleCharactor bc = temp_item.GetComponent<BattleCharactor>();
                bc.InitCamp(CampType.RIVAL,battleManager);
                bc.ReadConfigure(item);
                enemys.Add(bc);
            }
            LoadEnemys();
        }

        private void LoadEnemys()
        {
            // The wave number UI stays hidden until Leave shows it again for the copy types that
            // display it.
            battleManager.battleUI.ShowWaveNumUI.SetActive(false);
            foreach (var item in enemys)
            {
                item.LoadResource();
            }
        }

        /// <summary>
        /// Only forgets the wave list; no objects are destroyed here.
        /// </summary>
        override public void Clear()
        {
            enemys = null;
        }
    }
}
