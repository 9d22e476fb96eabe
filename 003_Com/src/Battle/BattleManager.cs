using System.Collections.Generic;
using Com.Cyvenex.H1.Communication;
using pumpkin.swf;
using UnityEngine;
using DictCopyLevelStory = Com.Cyvenex.H1.DbModel.DictCopyLevelStory;

namespace Battle
{
    /// <summary>
    /// Runs one battle. Enabling the object starts it at RESOURCES_LOAD; from then on each frame's
    /// Update hands the frame time to the current field state, which ticks the characters. States
    /// change only through SwitchState.
    /// </summary>
    public class BattleManager : MonoBehaviour
    {
        /// <summary>
        /// The i-th character of a side stands at side × (150 + 100 × i). The third player
        /// character (i = 2) is at x = -350, and the first rival is at x = 150.
        /// </summary>
        private const float FIRST_POSITION = 150f;     //离中线最近的站位
        private const float POSITION_SPACE = 100f;     //站位间隔

        /// <summary>
        /// Set in Awake, so it is null before that and holds the last BattleManager to wake.
        /// </summary>
        private static BattleManager instance;

        public GameObject battleCharactorObj;           //战斗角色预制体
        public Transform charactorObjParent;            //战斗角色层
        public GameObject wordTipObj;                   //飘字预制体
        public GameObject lastAttackObj;                //最后一击
        public AudioClip audioWin;
        public AudioClip soundSFX;
        public string effectDirName = "Effect/";
        public int poolType;

        public BattleUIObj battleUI;
        public EventDelayManger eventDelayManger;
        public List<BattleCharactor> myCharactors = new List<BattleCharactor>();
        public List<BattleCharactor> rivalCharactors = new List<BattleCharactor>();
        public List<GameObject> dropKits = new List<GameObject>();
        public List<SkillRelease> releases = new List<SkillRelease>();  //玩家大招施放记录
        public BattleBuffer realMainBuffer;             //副本给敌方的buffer
        public CopyType copyType;
        public PlayType pPlayType;
        public BattleStateType pState;
        public bool playerWining;
        public bool runing;                             //超时结束时仍为true
        public bool roundCountStart;
        public bool pvpSuccess;
        public int nextNum;                             //当前波数，从1开始
        public float loadTime;
        public float pPlayerDamageRate = 1f;
        public float pRivalDamageRate = 1f;

        private Dictionary<BattleStateType, BattleFieldState> states;
        private BattleFieldState curState;
        private Dictionary<BattleCharactor, CharactorState> pausedStates = new Dictionary<BattleCharactor, CharactorState>();
        private bool isPause;
        private int frameNum;

        public static BattleManager GetInstance()
        {
            return instance;
        }

        void Awake()
        {
            instance = this;
            eventDelayManger = EventDelayManger.GetInstance();

            // WAIT_FORWARD is a plain BattleFieldState with only its state set; every other state
            // has its own class.
            BattleFieldState waitForward = new BattleFieldState(this);
            waitForward.state = BattleStateType.WAIT_FORWARD;
            states = new Dictionary<BattleStateType, BattleFieldState>();
            states[BattleStateType.RESOURCES_LOAD] = new ResourceLoadState(this);
            states[BattleStateType.BATTLE_PREPARE] = new BattlePrepareState(this);
            states[BattleStateType.BATTLING] = new BattlingState(this);
            states[BattleStateType.WAIT_FORWARD] = waitForward;
            states[BattleStateType.FORWARD_TO_NEXT] = new BattleForwardToNextState(this);
            states[BattleStateType.LAST_ATTACK_STATE] = new LastAttackState(this);
            states[BattleStateType.CELEBRATE] = new CelebrateState(this);
            states[BattleStateType.PAUSE] = new PauseState(this);
            states[BattleStateType.RESULT] = new ResultState(this);
            states[BattleStateType.END] = new BattleEndState(this);
        }

        /// <summary>
        /// 进入战斗: the battle's data is in StaticData by now.
        /// </summary>
        void OnEnable()
        {
            // Every per-battle field is reset here, so enabling the object again starts a fresh
            // battle. StaticData.currLevelData must be filled before enabling.
            battleUI = BattleUIObj.GetInstance();
            copyType = StaticData.currLevelData.copyType;
            pPlayType = StaticData.currLevelData.isPvpReplay ? PlayType.VIDEO : PlayType.NORMAL;
            runing = true;
            playerWining = false;
            pvpSuccess = false;
            roundCountStart = false;
            isPause = false;
            nextNum = 0;
            frameNum = 0;
            realMainBuffer = null;
            myCharactors.Clear();
            rivalCharactors.Clear();
            dropKits.Clear();
            releases.Clear();
            pausedStates.Clear();

            battleUI.EnterBattle();
            // Switched last, so the first state's Enter sees the reset fields.
            SwitchState(BattleStateType.RESOURCES_LOAD);
        }

        void OnDisable()
        {
            // The running state is left so it can tidy up. Setting curState to null stops Update
            // until the next enable.
            if (curState != null)
            {
                curState.Leave();
                curState = null;
            }
            pState = BattleStateType.NONE;
            battleUI.ExitBattle();
        }

        void Update()
        {
            // Only the full Pause sets isPause. Pause(caster) keeps the field updating while the
            // caster's ultimate plays.
            if (curState == null || isPause)
            {
                return;
            }
            if (pState == BattleStateType.BATTLING)
            {
                // Counts only BATTLING frames, across all waves of the battle, so AddCast stamps
                // battle frames and skips loading, waiting and paused frames.
                frameNum++;
            }
            curState.OrderedUpdate(Time.deltaTime);
        }

        public void SwitchState(BattleStateType type)
        {
            if (curState != null)
            {
                // The old state leaves before pState changes. The new state enters after pState
                // and curState are set, so its Enter sees the new type. A type with no entry in
                // states, such as NONE, throws.
                curState.Leave();
            }
            pState = type;
            curState = states[type];
            curState.Enter();
            if (type == BattleStateType.WAIT_FORWARD)
            {
                // Shown after Enter has run.
                battleUI.ShowForwordBtn();
            }
        }

        /// <summary>
        /// Called by name from BattlingState two seconds into a wave.
        /// </summary>
        void ShowDialog()
        {
            ((BattlingState)states[BattleStateType.BATTLING]).ShowDialog();
        }

        /// <summary>
        /// The battle stands still while the story is shown and goes on when it is closed.
        /// </summary>
        public void ShowBattleDialog(List<DictCopyLevelStory> storys)
        {
            Pause();
            // Resume is the close callback, so closing the dialog ends the pause.
            battleUI.battleDialog.Show(storys, Resume);
        }

        /// <summary>
        /// Stops the whole battle, for a dialog or the setting page.
        /// </summary>
        public void Pause()
        {
            isPause = true;
            // null matches no character, because AddLiving drops nulls, so every living character
            // is frozen.
            Pause(null);
        }

        /// <summary>
        /// Freezes every living character but caster, whose ultimate plays meanwhile.
        /// </summary>
        public void Pause(BattleCharactor caster)
        {
            foreach (BattleCharactor bc in GetCharactors(CampType.BOTH))
            {
                if (bc == caster)
                {
                    continue;
                }
                bc.Pause();
                // Only the first saved state is kept. A second pause, such as a dialog during an
                // ultimate, does not save PAUSE as the state to return to.
                if (!pausedStates.ContainsKey(bc))
                {
                    pausedStates[bc] = bc.pState;
                }
                bc.pState = CharactorState.PAUSE;
            }
        }

        public void Resume()
        {
            isPause = false;
            // AllCharactors includes dead and missing characters, unlike GetCharactors, so
            // everyone paused earlier is resumed.
            foreach (BattleCharactor bc in AllCharactors())
            {
                bc.Resume();
                CharactorState state;
                // A state set while paused, such as by a death, is kept; only PAUSE is put back.
                if (pausedStates.TryGetValue(bc, out state) && bc.pState == CharactorState.PAUSE)
                {
                    bc.pState = state;
                }
            }
            // Resume ends both the ultimate pause and the full pause together.
            pausedStates.Clear();
        }

        /// <summary>
        /// Lines each side up from the middle outwards, front row first: the player on the left,
        /// the rival on the right.
        /// </summary>
        public void InitPosition()
        {
            InitPosition(myCharactors, -1);
            InitPosition(rivalCharactors, 1);
        }

        private void InitPosition(List<BattleCharactor> list, float side)
        {
            List<BattleCharactor> living = new List<BattleCharactor>();
            foreach (BattleCharactor bc in list)
            {
                // Ended characters take no slot, so the survivors close up towards the middle.
                if (!bc.pForceEnd)
                {
                    living.Add(bc);
                }
            }
            // Stable, so one row keeps the list order.
            living = new List<BattleCharactor>(System.Linq.Enumerable.OrderBy(living, bc => bc.pPositionType));
            for (int i = 0; i < living.Count; i++)
            {
                BattleCharactor bc = living[i];
                // pLineIndex counts from 1.
                bc.pLineIndex = i + 1;
                bc.pPosition = new Vector3(side * (FIRST_POSITION + i * POSITION_SPACE), 0, 0);
                // The player side (side < 0) passes true.
                bc.CorrectDirection(side < 0);
            }
        }

        public WordsTip SpawnWordTip()
        {
            GameObject obj = ObjectPoolManager.Spawn(wordTipObj);
            // Placed in the character layer so it draws among the characters.
            obj.transform.parent = charactorObjParent;
            obj.SetActive(true);
            return obj.GetComponent<WordsTip>();
        }

        /// <summary>
        /// A hidden template for an effect; copies of it are taken from the pool.
        /// </summary>
        public void CreateParticlePref(string dirName, out GameObject obj, string particleId)
        {
            // A null or empty id gives an empty object named "Particle" with no clip.
            if (particleId != null && particleId != string.Empty)
            {
                obj = new GameObject(particleId);
                obj.AddComponent<MovieClipBehaviour>().loadMovieClip(dirName + particleId);
            }
            else
            {
                obj = new GameObject("Particle");
            }
            // Kept under the manager and inactive, so the template itself is never shown.
            obj.transform.parent = transform;
            obj.SetActive(false);
        }

        public GameObject SpawnParticleWorld(GameObject prefab)
        {
            GameObject obj = ObjectPoolManager.Spawn(prefab);
            obj.transform.parent = charactorObjParent;
            // Setting transform.parent keeps the world scale, so the local scale is reset after
            // reparenting.
            obj.transform.localScale = Vector3.one;
            return obj;
        }

        /// <summary>
        /// Living characters of the side that are on the field; BOTH gives the player's first.
        /// </summary>
        public List<BattleCharactor> GetCharactors(CampType camp)
        {
            // A new list on each call, so callers may change it freely.
            List<BattleCharactor> result = new List<BattleCharactor>();
            if (camp == CampType.PLAYER || camp == CampType.BOTH)
            {
                AddLiving(myCharactors, result);
            }
            if (camp == CampType.RIVAL || camp == CampType.BOTH)
            {
                AddLiving(rivalCharactors, result);
            }
            return result;
        }

        private void AddLiving(List<BattleCharactor> list, List<BattleCharactor> result)
        {
            foreach (BattleCharactor bc in list)
            {
                // Null, ended and missing characters are never returned.
                if (bc != null && !bc.pForceEnd && !bc.pMissing)
                {
                    result.Add(bc);
                }
            }
        }

        private List<BattleCharactor> AllCharactors()
        {
            List<BattleCharactor> result = new List<BattleCharactor>(myCharactors);
            result.AddRange(rivalCharactors);
            return result;
        }

        public bool HasEnemyInBattle(BattleCharactor self, CampType camp)
        {
            return GetCharactors(camp).Count > 0;
        }

        /// <summary>
        /// The closest living character of the side, by the gap between the two bodies.
        /// </summary>
        public BattleCharactor GetNeareast(BattleCharactor self, CampType camp, out float distance)
        {
            BattleCharactor nearest = null;
            distance = float.MaxValue;
            foreach (BattleCharactor bc in GetCharactors(camp))
            {
                if (bc == self)
                {
                    continue;
                }
                float gap = BattleTools.GetDistance(self.pPosition.x, self.pWidth, bc.pPosition.x, bc.pWidth);
                if (gap < distance)
                {
                    distance = gap;
                    nearest = bc;
                }
            }
            // No candidate, such as when self is the only one, gives null and a distance of 0
            // instead of float.MaxValue.
            if (nearest == null)
            {
                distance = 0;
            }
            return nearest;
        }

        /// <summary>
        /// Living characters of the side whose body touches center ± halfWidth on x.
        /// </summary>
        public List<BattleCharactor> GetCharactorByRange(float center, float halfWidth, CampType camp)
        {
            List<BattleCharactor> result = new List<BattleCharactor>();
            foreach (BattleCharactor bc in GetCharactors(camp))
            {
                if (BattleTools.GetDistance(center, halfWidth, bc.pPosition.x, bc.pWidth) <= 0)
                {
                    result.Add(bc);
                }
            }
            return result;
        }

        public BattleCharactor GetRandom(CampType camp)
        {
            List<BattleCharactor> list = GetCharactors(camp);
            if (list.Count == 0)
            {
                return null;
            }
            return list[BattleRandom.Range(0, list.Count)];
        }

        /// <summary>
        /// One side is wiped out; playerWining tells which.
        /// </summary>
        public bool IsOver()
        {
            // Rivals are checked first, so the player wins when both sides are wiped out at once.
            // An empty list counts as wiped out.
            if (AllDead(rivalCharactors))
            {
                playerWining = true;
                return true;
            }
            if (AllDead(myCharactors))
            {
                playerWining = false;
                return true;
            }
            return false;
        }

        private bool AllDead(List<BattleCharactor> list)
        {
            foreach (BattleCharactor bc in list)
            {
                if (!bc.pForceEnd)
                {
                    return false;
                }
            }
            return true;
        }

        public void OnCharactorDead(BattleCharactor dead, BattleCharactor killer)
        {
            // Deaths outside BATTLING are not passed on. The cast holds because curState is
            // states[BATTLING] in that state.
            if (pState == BattleStateType.BATTLING)
            {
                ((BattlingState)curState).OnCharactorDead(dead);
            }
        }

        /// <summary>
        /// Records a player's ultimate with the battle frame it went off in, for the end-of-battle
        /// report.
        /// </summary>
        public void AddCast(int heroId)
        {
            SkillRelease release = new SkillRelease();
            release.heroId = heroId;
            release.frameNum = frameNum;
            releases.Add(release);
        }

        public void ClearCharactors(CampType camp)
        {
            if (camp == CampType.PLAYER || camp == CampType.BOTH)
            {
                ClearCharactors(myCharactors);
            }
            if (camp == CampType.RIVAL || camp == CampType.BOTH)
            {
                ClearCharactors(rivalCharactors);
            }
        }

        private void ClearCharactors(List<BattleCharactor> list)
        {
            foreach (BattleCharactor bc in list)
            {
                // Dropped from pausedStates so a destroyed character is not kept as a key.
                pausedStates.Remove(bc);
                bc.ClearObj();
                bc.UnloadResource();
                Destroy(bc.gameObject);
            }
            list.Clear();
        }

        /// <summary>
        /// Removes the beaten rivals except those at the given indexes, which stay until the next
        /// wave is in so the resources they share with it stay loaded.
        /// </summary>
        public void ClearCharactorsWithoutIndex(List<int> indexs)
        {
            // Indexes point into the current rivalCharactors. Kept rivals keep their order, and
            // duplicate or out-of-range indexes change nothing.
            List<BattleCharactor> kept = new List<BattleCharactor>();
            List<BattleCharactor> removed = new List<BattleCharactor>();
            for (int i = 0; i < rivalCharactors.Count; i++)
            {
                if (indexs.Contains(i))
                {
                    kept.Add(rivalCharactors[i]);
                }
                else
                {
                    removed.Add(rivalCharactors[i]);
                }
            }
            ClearCharactors(removed);
            rivalCharactors.Clear();
            rivalCharactors.AddRange(kept);
        }

        public void DropBoxFlyToTarget(GameObject obj)
        {
            // Taken out of dropKits before Destroy so the list never holds the destroyed object.
            dropKits.Remove(obj);
            Destroy(obj);
        }
    }
}
