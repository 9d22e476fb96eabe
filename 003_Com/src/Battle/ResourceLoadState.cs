/*
 * Builds the first wave of a battle. Enter creates a battle character for each player hero and
 * each enemy of the first fight batch. It also sets up the portrait panel and the object pool,
 * plus an immunity buffer for the rivals in TRIAL copies. The first update starts a coroutine that
 * loads every character's resources one after another. When that finishes, the loading overlay is
 * hidden and BATTLE_PREPARE follows. Leave records the time taken in battleManager.loadTime, which
 * the wave-to-wave state checks before showing its overlay.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace Battle
{
    public class ResourceLoadState : BattleFieldState
    {
        /// <summary>
        /// Whether loading has already started; this keeps the coroutine from being started twice.
        /// </summary>
        bool loadState;
        bool isResourceLoadOver;
        private float time;
        public ResourceLoadState(BattleManager bm) : base(bm)
        {
            state = BattleStateType.RESOURCES_LOAD;
        }

        override public void Leave()
        {
            if ( battleManager.copyType == CopyType.LEVEL || battleManager.copyType == CopyType.ELITE || 
                battleManager.copyType == CopyType.CAVERN || battleManager.copyType == CopyType.TRIAL)
            {
                battleManager.battleUI.ShowWaveNumUI.SetActive(true);
            }
            // Elapsed real time since Enter, unaffected by time scale. A value over 2 seconds
            // makes BattleForwardToNextState show the loading overlay between waves.
            battleManager.loadTime = Time.realtimeSinceStartup - time;
            Debug.Log("Resource load time: " + battleManager.loadTime);
        }

        override public void Enter()
        {
            time = Time.realtimeSinceStartup;
            // Wave numbering starts at 1, matching fightBatch[0] and background[0].
            battleManager.nextNum = 1;
            battleManager.battleUI.ShowWaveNumUI.SetActive(false);
            StaticData.enemyHeros = StaticData.currLevelData.fightBatch[0];                  //初始化战斗上场的敌人数据
            //更换背景
            battleManager.battleUI.SetBackground(StaticData.currLevelData.background[0]);
            
            foreach (var item in StaticData.playerBattleHeros)
            {
                // Characters are created at x = -20 under the shared parent at unit scale; players
                // are added before enemies.
                GameObject temp_item = UnityEngine.Object.Instantiate(battleManager.battleCharactorObj, new Vector3(-20, 0, 0), Quaternion.identity) as GameObject;
                temp_item.transform.parent = battleManager.charactorObjParent;
                temp_item.transform.localScale = Vector3.one;
                BattleCharactor bc = temp_item.GetComponent<BattleCharactor>();
                bc.pManager = battleManager;
                bc.InitCamp(CampType.PLAYER,battleManager);
                bc.ReadConfigure(item);
                battleManager.myCharactors.Add(bc);
            }

            foreach (var item in StaticData.enemyHeros)
            {
                GameObject temp_item = UnityEngine.Object.Instantiate(battleManager.battleCharactorObj, new Vector3(-20, 0, 0), Quaternion.identity) as GameObject;
                temp_item.transform.parent = battleManager.charactorObjParent;
                temp_item.transform.localScale = Vector3.one;
                BattleCharactor bc = temp_item.GetComponent<BattleCharactor>();
                bc.pManager = battleManager;
                bc.InitCamp(CampType.RIVAL, battleManager);
                bc.ReadConfigure(item);
                battleManager.rivalCharactors.Add(bc);
            }

            battleManager.battleUI.portraitPanel.Init(battleManager.myCharactors);

            //初始化buff队列
            ObjectPoolManager.New(battleManager.poolType);

            // Reset on every load; only the TRIAL branches below set a new one.
            battleManager.realMainBuffer = null;
            //试炼之地特殊副本：物理免疫和魔法免疫
            if (battleManager.copyType == CopyType.TRIAL)
            {
                // Both immunity variants build a property buffer from a fixed buffer entry with
                // the first rival as its owner, so the wave needs at least one enemy.
                // BattlingState later clones this buffer onto each rival.
                if (StaticData.currLevelData.specialType == SpecialCopyType.PHYSICS_IMMUNE)
                {
                    BufferData data = BattleDataCache.bufferDatas[170];
                    BattleBuffer buffer = BufferFactory.CreateBuffer(BufferClassId.PROPERTY_INFLUENCE);
                    buffer.Init(battleManager.rivalCharactors[0], data, 1);
                    battleManager.realMainBuffer = buffer;
                }
                else if (StaticData.currLevelData.specialType == SpecialCopyType.MAGIC_IMMUNE)
                {
                    BufferData data = BattleDataCache.bufferDatas[159];
                    BattleBuffer buffer = BufferFactory.CreateBuffer(BufferClassId.PROPERTY_INFLUENCE);
                    buffer.Init(battleManager.rivalCharactors[0], data, 1);
                    battleManager.realMainBuffer = buffer;
                }
            }
            loadState = false;
            isResourceLoadOver = false;
        }

        public override void OrderedUpdate(float deltaTime)
        {
            // Loading starts on the first update after Enter, not in Enter itself.
            if (!loadState)
            {
                loadState = true;
                LoadResource();
            }
            else if (isResourceLoadOver)
            {
                battleManager.battleUI.loadingObj.SetActive(false);
                battleManager.SwitchState(BattleStateType.BATTLE_PREPARE);
            }
        }

        public void LoadResource()
        {
            battleManager.StartCoroutine(AsynLoad());
        }

        public IEnumerator AsynLoad()
        {
            // Each character's load coroutine is awaited in turn, players first, so the flag is
            // set only after all of them finish.
            foreach (var item in battleManager.myCharactors)
            {
                yield return item.StartCoroutine(item.LoadResourceAsynch());
            }
            foreach (var item in battleManager.rivalCharactors)
            {
                yield return item.StartCoroutine(item.LoadResourceAsynch());
            }
            isResourceLoadOver = true;
        }
    }
}
