/*
 * Holds the live state of one fighter in a side-scrolling battle and moves it forward frame by
 * frame. ReadConfigure copies a CharactorData record into fields and builds the skill lists,
 * LoadResource and LoadComplete fetch its animation and skill assets, and Ready resets combat
 * flags and applies boss scaling before a fight. The manager then calls OrderedUpdate each frame,
 * which may fire the ultimate, updates every skill, and dispatches on pState to handlers that
 * choose a skill through IsAnySkillReady, walk toward enemies and keep vertical spacing from
 * allies. Hits arrive through DoHpChange and DoDamage, which apply crit, defense, camp damage
 * rates and lifesteal, feed rage through SetHp, and call CharactorDead when HP reaches zero.
 * Control effects are counters (pSilence, pOutOfControl, immunity counts) that paired Change and
 * Clear calls raise and lower.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Battle
{
    /// <summary>
    /// Also acts as an ILoader through LoadComplete, which reports true only once the animation and
    /// every skill have finished loading.
    /// </summary>
    public class BattleCharactor : MonoBehaviour, ILoader
    {
        public const byte MELEE = 1;                    //这是个近战英雄
        public const byte REMOTE = 0;                   //这是个远程英雄
        /// <summary>
        /// Granted by KillCharactor to the last attacker through AddAnger with a floating tip; with
        /// the default pMaxEnergy of 1000 that is three tenths of a full bar.
        /// </summary>
        public const int POWER_COST_RESTORE = 300;      //击杀目标奖励的怒气
        /// <summary>
        /// DoDamage calls Disturb when one enemy hit, after camp rate scaling, exceeds this
        /// fraction of pMaxHP: with pMaxHP 2000 a hit of 201 disturbs and a hit of 200 does not.
        /// </summary>
        private const float DISTURB_POWER_PEC = 0.1f;   //单次伤害超过最大血量这个比例时打断
        public const float MOVE_SPEED = 800f;
        /// <summary>
        /// Used by FastMove, which moves at most FAST_SPEED * frame delta per frame, about 5.8
        /// units at 1/60 s.
        /// </summary>
        public const float FAST_SPEED = 350f;           //快速移动速度
        /// <summary>
        /// AddStrength raises pMaxHP by this much per point: 10 strength adds 180 max HP.
        /// </summary>
        public const float HP_STR_SCALE = 18f;          //一点力量对应的HP
        /// <summary>
        /// One seventh of a defense point per strength point, so AddStrength turns 7 strength into
        /// 1 physical defense.
        /// </summary>
        public const float STR_TO_PDEF = 0.14285715f;   //一点力量对应的物理防御
        public const float INT_TO_MATK = 2.4f;          //一点智力对应的魔法攻击
        public const float INT_TO_MDEF = 0.1f;          //一点智力对应的魔法防御
        public const float AGI_TO_PATK = 0.39f;         //一点敏捷对应的物理攻击
        /// <summary>
        /// One twelfth of a defense point per agility point, so AddAgility turns 12 agility into 1
        /// physical defense.
        /// </summary>
        public const float AGI_TO_PDEF = 0.08333333f;   //一点敏捷对应的物理防御
        public const float AGI_TO_CRIT = 0.4f;          //一点敏捷对应的物理暴击
        public const float MAIN_ATTR_TO_PATK = 1f;
        public const float INT_TO_PDEFIgnore = 1f;
        public const float INT_TO_MDEFIgnore = 1f;
        /// <summary>
        /// About a third of a second: UpdateOutOfControl waits until pDelay, summed from frame
        /// deltas, reaches this before trying to act again.
        /// </summary>
        public const float RECOVER_DELAY = 0.33333334f; //被控后恢复行动的时间
        /// <summary>
        /// Used twice: as the horizontal window in NeedVerticalMove inside which an ally ahead
        /// counts as overlapping, and as the extra height above the head in GetChildPoint.
        /// </summary>
        private const float SKILL_DIFFERENCE = 30f;
        /// <summary>
        /// Minimum vertical gap NeedVerticalMove keeps to overlapping allies ahead; a gap of 20
        /// yields a needed move of 40.
        /// </summary>
        private const float DEFAULT_INTERVAL = 60f;     //默认两人之间间隔
        public const float DEFAULT_DISTANCE = 60f;
        private const float SIDE_Y_LIMIT = 8f;
        private const float SIDE_MOVE_LIMIT_MARGIN_L = 8f;
        private const float SIDE_MOVE_LIMIT_MARGIN_rR = 8f;
        private const float MOVE_MARGIN_TO_BORDER = 100f;

        /// <summary>
        /// Signature shared by onPreDamageHandler and onPostDamageHandler; both receive the same
        /// AttackPackage DoDamage is working on, so a handler can change its value.
        /// </summary>
        public delegate void OnDamage(AttackPackage pPackage);

        public int pCharactorID;                        //角色ID
        public string pName;                            //角色名称
        public string pFile;                            //模型编号
        public float pCurrentHP;                        //当前HP
        public float pMaxHP;                            //最大HP
        public float pOriginMaxHP;                      //初始最大HP
        /// <summary>
        /// Kept within 0..pMaxEnergy by SetAnger; the ultimate is only considered when it equals
        /// pMaxEnergy exactly.
        /// </summary>
        public float pEnergy;                           //怒气
        public AttributeType pAttributeType;            //哪个属性最高  STR,AGI,INT
        public float pStrength;                         //力量
        public float pIntelligence;                     //智力
        public float pAgility;                          //敏捷
        public float pOriginStrength;                   //初始力量
        public float pOriginIntelligence;               //初始智力
        public float pOriginAgility;                    //初始敏捷
        public bool pIsMelee;                           //是否近战职业
        public int pLevel;                              //角色等级
        public DataAttribute pPhysicsAttack;            //物理攻击
        public DataAttribute pMagicAttack;              //魔法攻击
        public DataAttribute pPhysicsDefense;           //物理防御
        public DataAttribute pMagicDefense;             //魔法防御
        public DataAttribute pPhysicsCrit;              //物暴
        public DataAttribute pMagicCrit;                //魔暴
        public float pAttackSpeed;
        public int pHpRestore;                          //自回复
        public int pEnergyRestore;                      //怒气回复
        public DataAttribute pVampireRatio;             //物理技能吸血比例
        public DataAttribute pMoveSpeed;                //移动速度
        public PositionType pPositionType;              //位置类型
        /// <summary>
        /// CharactorDead uses up one count per death that no skill revives; Ready sets it back to
        /// zero.
        /// </summary>
        public int pRevice;                             //复活计数
        /// <summary>
        /// Read only through pIsImmobile; allies with pStun above zero are skipped by
        /// NeedVerticalMove.
        /// </summary>
        public int pStun;
        public PassitiveMotion pPassitive;
        /// <summary>
        /// Raised by ChangeToOutofControl and lowered by ClearStun; pCanMove is true while it is
        /// zero or below.
        /// </summary>
        public int pOutOfControl;                       //被控计数
        /// <summary>
        /// A counter, not a flag: ChangeToSilence and ChangeToOutofControl each add one and
        /// ClearSilence and ClearStun each remove one, so casting returns only when every source
        /// has been cleared.
        /// </summary>
        public int pSilence;                            //技能沉默
        public int pMagicImmunity;                      //魔法免疫计数
        public int pPhysicsImmunity;                    //物理免疫计数
        public bool pFrozen;                            //是否冻结
        /// <summary>
        /// Set by ChangeToLost, which also points pEnemyCamp at the character's own camp; ClearLost
        /// restores the opposite camp.
        /// </summary>
        public bool pIsLost;
        /// <summary>
        /// CorrectDirection keeps it in step with the sign of transform.localScale.x: true for
        /// positive, false for negative.
        /// </summary>
        public bool pMoveForward;                       //往右走一般从右往左打，反之亦然
        /// <summary>
        /// Set when the character dies; ClearStun, ClearMissing, ChangeToSilence and
        /// ChangeToCelebrate skip their state changes while it is set.
        /// </summary>
        public bool pForceEnd;                          //是否强制结束了
        public List<BattleSkill> pSkills;
        /// <summary>
        /// Holds only skills from index 2 upward, sorted by descending pPriority in InitOrderSkill;
        /// index 0 is the ultimate and index 1 the default attack.
        /// </summary>
        public List<BattleSkill> pOrderSkill;           //按顺序存放技能列表
        /// <summary>
        /// Chosen by IsAnySkillReady or CastUltimateSkill and driven by the state handlers; Ready
        /// sets it to the default skill.
        /// </summary>
        public BattleSkill pCurrentCastSkill;
        public BattleSkill pDefaultSkill;
        public BattleSkill pUltimateSkill;
        public List<BattleBuffer> pBufferList;
        public CharactorState pState;
        public GameObject pModelObj;                    //角色模型容器
        public FightingAnimation pFightAnimation;
        public BloodBar pBloodBar;
        public CampType pCamp;
        public CampType pEnemyCamp;
        public BattleManager pManager;
        public Vector3 pMoveToPoint;
        public BattleCharactor pLastAttacker;           //最后攻击者是谁
        public bool pMissing;                           //是否被剥离出来
        public Vector3 pCurrentMoveStep;                //理想情况下的每帧移动距离
        public float pBattleHurtTotal;                  //造成的伤害总量
        public float pArmorIgnore;                      //物理穿透
        public float pMagicArmorIgnore;                 //魔法穿透
        /// <summary>
        /// Guard for Pause, PauseSelf and Resume so repeated calls act once; while set,
        /// OrderedUpdate stops before skill and state updates.
        /// </summary>
        public bool pDelayPause;                        //是否暂停
        /// <summary>
        /// While set and the character can cast, IsAnySkillReady does not fall back to the default
        /// attack; Ready and ClearObj clear it.
        /// </summary>
        public bool pAttackLock;
        public float pDodge;
        public float pPhysicsDefenseIgnore;
        public float pMagicDefenseIgnore;
        public float pTreatUp;                          //治疗加成
        public float pLessPhysicsDamage;                //物理减伤
        public float pLessMagicDamage;                  //魔法减伤
        public bool pIsBoss;
        public long pArenaCombat;
        public string pCastSoundEffect;                 //播放角色声音
        public GameObject pBoss;                        //BOSS标记
        /// <summary>
        /// One-shot request for the ultimate: CheckUltimateCondition sets it back to false when it
        /// uses it to fire.
        /// </summary>
        public bool pWhetherManualcontrol;              //是否手动释放
        /// <summary>
        /// Ready sets this true for rivals and replays, and copies StaticData.pAutoUltimate
        /// otherwise.
        /// </summary>
        public bool pAutoUltimate;                      //是否自动释放大招
        private CharactorData pData;
        /// <summary>
        /// Frame delta stored at the start of each OrderedUpdate; MoveToTarget, FastMove and
        /// UpdateOutOfControl read it, so they depend on OrderedUpdate having run that frame.
        /// </summary>
        private float pDelta;
        /// <summary>
        /// Reset to 0 by Interrupt and Disturb and grown by UpdateOutOfControl.
        /// </summary>
        public float pDelay;                            //被控时间计数
        /// <summary>
        /// Set by UpdateMoveToNext once x passes 720.
        /// </summary>
        public bool pOutOfScreen;                       //是否已经离开屏幕
        /// <summary>
        /// Result of the last ultimate ConditionDetect in CheckUltimateCondition; cleared outside
        /// battle, after the ultimate is cast and on celebrate.
        /// </summary>
        public bool pStepUltimate;
        public int pInvincible;                         //无敌计数
        public float pAttackHit;                        //命中加成
        public float pUpLife;                           //下一波同步的生命
        public float pUpAnger;                          //下一波同步的怒气
        public bool pPoisoned;                          //是否中毒
        public bool ࢾ;

        /// <summary>
        /// 在动作表现之前
        /// </summary>
        public event OnDamage onPreDamageHandler;

        /// <summary>
        /// 在动作表现之后
        /// </summary>
        public event OnDamage onPostDamageHandler;

        /// <summary>
        /// SetAnger clamps pEnergy to this; ReadConfigure replaces the default with the configured
        /// maximum.
        /// </summary>
        public float pMaxEnergy = 1000f;                //最大怒气值
        public bool pCanMoveAction = true;
        public bool pAutoRecover = true;
        public bool pBeatBack = true;
        /// <summary>
        /// Defaults only: ReadConfigure and Ready overwrite width and height from CharactorData,
        /// and Ready scales them by 1.1 for bosses.
        /// </summary>
        public float pWidth = 30f;
        public float pHeight = 138f;
        /// <summary>
        /// Ready multiplies max and current HP by this for bosses, so 5000 HP becomes 10000.
        /// </summary>
        public float pBossRatio = 2f;
        /// <summary>
        /// Interrupt and Disturb return at once when it is false; Ready sets it back to true.
        /// </summary>
        public bool pCanBeInterrupted = true;
        /// <summary>
        /// Place in the formation: NeedVerticalMove only considers same-camp allies whose index is
        /// lower than this one.
        /// </summary>
        public int pLineIndex = 1;
        public bool pCanMagicCrit = true;               //能否魔法暴击

        //Get
        /// <summary>
        /// 是否有定身效果
        /// </summary>
        public bool pIsImmobile
        {
            get { return pStun > 0; }
        }

        /// <summary>
        /// 是否可以移动
        /// </summary>
        public bool pCanMove
        {
            // Only pOutOfControl matters here; pStun is separate and only affects pIsImmobile.
            get { return pOutOfControl <= 0; }
        }

        /// <summary>
        /// 是否可以施放技能
        /// </summary>
        public bool pCanCast
        {
            get { return pSilence <= 0; }
        }

        /// <summary>
        /// 是否魔法免疫
        /// </summary>
        public bool pIsMagicImmune
        {
            get { return pMagicImmunity > 0; }
        }

        /// <summary>
        /// 是否物理免疫
        /// </summary>
        public bool pIsPhysicsImmune
        {
            get { return pPhysicsImmunity > 0; }
        }

        public CharactorData pCharactorData
        {
            get { return pData; }
        }

        //是否资源加载完成
        public bool LoadComplete()
        {
            // Polled each frame by LoadResourceAsynch; returns false as soon as any piece reports
            // it is not loaded.
            if (!pFightAnimation.LoadComplete())
            {
                return false;
            }

            foreach (BattleSkill bs in pSkills)
            {
                if (!bs.LoadComplete())
                {
                    return false;
                }
            }

            return true;
        }

        public void SetHp(float pValue)
        {
            // The value is clamped to 0..pMaxHP first, so overkill and overheal are clipped.
            float hp = Mathf.Clamp(pValue, 0f, pMaxHP);
            //按损失的血量比例增加怒气
            if (hp < pCurrentHP)
            {
                // Rage gain scales with the share of max HP lost, 800 for a full bar: losing 250
                // of 1000 HP adds 200 rage. Healing never changes rage.
                AddAnger((pCurrentHP - hp) / pMaxHP * 800f);
            }
            pCurrentHP = hp;
            // The blood bar is updated on every call, so pBloodBar must be assigned before the
            // first SetHp.
            pBloodBar.SetHpValue(pCurrentHP);
        }

        public void SetAnger(float pValue)
        {
            pEnergy = Mathf.Clamp(pValue, 0f, pMaxEnergy);
        }

        public void AddAnger(float pValue)
        {
            SetAnger(pEnergy + pValue);
        }

        /// <summary>
        /// Adds rage and optionally shows a tip; positive values get a leading "+", negatives print
        /// their own minus sign. The tip shows the requested amount even if the clamp in SetAnger
        /// absorbed part of it.
        /// </summary>
        public void AddAnger(float pValue, bool showWord)
        {
            AddAnger(pValue);
            if (showWord)
            {
                WordsTip wt = pManager.SpawnWordTip();
                string text;
                if (pValue > 0)
                {
                    text = "+" + pValue;
                }
                else
                {
                    text = pValue.ToString();
                }
                wt.SetText(text, WordsTip.ShowType.ANGER, this);
            }
        }

        /// <summary>
        /// Local position of the transform; every distance check and move in this class works in
        /// these local coordinates.
        /// </summary>
        public Vector3 pPosition
        {
            get { return transform.localPosition; }
            set { transform.localPosition = value; }
        }

        /// <summary>
        /// ࠤ, ࢠ, aaw, aax and abf are read-only views of pPosition, pWidth, pMoveForward, pForceEnd
        /// and pMissing.
        /// </summary>
        public Vector3 ࠤ
        {
            get { return pPosition; }
        }

        public float ࢠ
        {
            get { return pWidth; }
        }

        public bool aaw
        {
            get { return pMoveForward; }
        }

        public bool aax
        {
            get { return pForceEnd; }
        }

        public bool abf
        {
            get { return pMissing; }
        }

        /// <summary>
        /// Must run after InitCamp, since pEnemyCamp is derived here from pCamp, and after
        /// pModelObj is set, since the FightingAnimation is fetched from it. The skill data needs
        /// at least two entries, because indexes 0 and 1 become the ultimate and the default skill.
        /// </summary>
        public void ReadConfigure(CharactorData data)
        {
            pData = data;

            pCharactorID = data.base_charactor;
            pName = data.pName;
            pFile = data.pFile;
            pIsMelee = data.pIsMelee;
            pLevel = data.pLevel;
            pAttributeType = data.pAttributeType;
            pCurrentHP = data.hp;
            pOriginMaxHP = data.maxHp;
            // pMaxHP starts at the configured maximum; AddStrength and boss scaling in Ready later
            // grow pMaxHP while pOriginMaxHP keeps the loaded value.
            pMaxHP = pOriginMaxHP;
            pEnergy = data.energy;
            pMaxEnergy = data.maxEnergy;

            //属性初始化
            pPhysicsAttack = new DataAttribute(data.pPhysicsAttack, float.MaxValue);
            pMagicAttack = new DataAttribute(data.pMagicAttack, float.MaxValue);
            pPhysicsDefense = new DataAttribute(data.pPhysicsDefense, float.MaxValue);
            pMagicDefense = new DataAttribute(data.pMagicDefense, float.MaxValue);
            pPhysicsCrit = new DataAttribute(data.pPhysicsCrit, float.MaxValue);
            // Magic crit gets 1 where the other attributes get float.MaxValue; DoDamage compares
            // its value directly against BattleRandom.Value as a chance.
            pMagicCrit = new DataAttribute(data.pMagicCrit, 1);

            pHpRestore = data.pHpRestore;
            pEnergyRestore = data.pEnergyRestore;
            pVampireRatio = new DataAttribute(data.pVampireRatio, float.MaxValue);
            pMoveSpeed = new DataAttribute(data.pMoveSpeed, float.MaxValue);
            pPositionType = data.pPositionType;
            pHeight = data.pHeight;
            pWidth = data.pWidth;

            pOriginStrength = data.pStrength;
            pStrength = data.pStrength;
            pOriginIntelligence = data.pIntelligence;
            pIntelligence = data.pIntelligence;
            pOriginAgility = data.pAgility;
            pAgility = data.pAgility;

            pMagicArmorIgnore = data.pMagicArmorIgnore;
            pArmorIgnore = data.pArmorIgnore;
            pTreatUp = data.pTreatUp;
            pCastSoundEffect = data.pCastSoundEffect;

            // Same resets as in Ready, so a freshly configured character starts with no control
            // effects.
            pAttackLock = false;
            pOutOfControl = 0;
            pCanMoveAction = true;
            pSilence = 0;
            pMagicImmunity = 0;
            pPhysicsImmunity = 0;
            pFrozen = false;
            pIsLost = false;
            pForceEnd = false;
            pBeatBack = false;
            pLastAttacker = null;
            pMissing = false;
            pStun = 0;

            pArenaCombat = data.pArenaCombat;
            pIsBoss = data.pIsBoss;

            pFightAnimation = pModelObj.GetComponent<FightingAnimation>();
            pBufferList = new List<BattleBuffer>();
            pState = CharactorState.LOADING;
            pMoveForward = true;

            // Builds pSkills in config order; pSkillLevels must have at least as many entries as
            // pSkills.
            InitSkills(data.pSkills, data.pSkillLevels);
            pCurrentCastSkill = null;
            pDefaultSkill = pSkills[1];
            pUltimateSkill = pSkills[0];
            // Runs after pSkills is built, since it reads from it.
            InitOrderSkill();

            // Opposite of pCamp as it stands now; ChangeToLost and ClearLost rewrite it later.
            pEnemyCamp = CampTool.Reverse(pCamp);
            pState = CharactorState.LOADING;
            name = pName;
            pBattleHurtTotal = 0;
            pAttackSpeed = 1f;
            pDodge = data.pDodge;
        }

        /// <summary>
        /// Insertion sort into descending pPriority: each skill goes before the first entry with
        /// strictly lower priority, so equal priorities keep their pSkills order. Example:
        /// priorities 5, 8, 5 at indexes 2, 3, 4 end up as 8, then 5 from index 2, then 5 from
        /// index 4.
        /// </summary>
        public void InitOrderSkill()
        {
            pOrderSkill = new List<BattleSkill>(pSkills.Count);
            // Starts at 2 so the ultimate and the default attack never enter the ordered list.
            for (int i = 2; i < pSkills.Count; i++)
            {
                bool inserted = false;
                //插入排序
                for (int k = 0; k < pOrderSkill.Count; k++)
                {
                    if (pOrderSkill[k].pPriority < pSkills[i].pPriority)
                    {
                        inserted = true;
                        pOrderSkill.Insert(k, pSkills[i]);
                        break;
                    }
                }
                if (!inserted)
                {
                    pOrderSkill.Insert(pOrderSkill.Count, pSkills[i]);
                }
            }
        }

        public void AddStrength(float pValue)
        {
            // Only a strength-main character turns strength into physical attack, one for one.
            if (pAttributeType == AttributeType.STRENGTH)
            {
                pPhysicsAttack.AddIncrement(pValue * 1);
            }

            // The HP ratio is kept: at 500 of 1000 HP, adding 10 strength gives 1180 max and 590
            // current.
            float fRatio = pCurrentHP / pMaxHP;

            pMaxHP += HP_STR_SCALE * pValue;
            pCurrentHP = pMaxHP * fRatio;

            pPhysicsDefense.AddIncrement(pValue * STR_TO_PDEF);
            // Re-initialises the bar with the new values, so pBloodBar must already exist.
            pBloodBar.Init(pCurrentHP, pMaxHP, pCamp, (pHeight + 20));
        }

        /// <summary>
        /// 敏捷转化
        /// </summary>
        /// <param name="pValue"></param>
        public void AddAgility(float pValue)
        {
            // Agility-main characters get one attack per point on top of the AGI_TO_PATK share
            // everyone gets: 10 agility gives 13.9 attack for them and 3.9 for others.
            if (pAttributeType == AttributeType.AGILITY)
            {
                pPhysicsAttack.AddIncrement(pValue * 1);
            }
            pPhysicsAttack.AddIncrement(pValue * AGI_TO_PATK);
            pPhysicsDefense.AddIncrement(pValue * AGI_TO_PDEF);
            pPhysicsCrit.AddIncrement(pValue * AGI_TO_CRIT);
        }

        /// <summary>
        /// 智力转化
        /// </summary>
        /// <param name="pValue"></param>
        public void AddIntlligence(float pValue)
        {
            // The main-attribute bonus adds physical attack here too, while the magic attack and
            // defense come from the two lines below.
            if (pAttributeType == AttributeType.INTELLIGENCE)
            {
                pPhysicsAttack.AddIncrement(pValue * 1);
            }
            pMagicAttack.AddIncrement(INT_TO_MATK * pValue);
            pMagicDefense.AddIncrement(INT_TO_MDEF * pValue);
        }

        /// <summary>
        /// Players face +x with normal scale and rivals are mirrored by a negative x scale; any
        /// other camp leaves direction and scale unchanged.
        /// </summary>
        public void InitCamp(CampType pType, BattleManager pBattleManager)
        {
            pManager = pBattleManager;
            pCamp = pType;

            if (pCamp == CampType.PLAYER)
            {
                pMoveForward = true;
                transform.localScale = Vector3.one;
            }
            else if (pCamp == CampType.RIVAL)
            {
                pMoveForward = false;
                transform.localScale = new Vector3(-1f, 1, 1);
            }
        }

        void InitSkills(SkillData[] skillsInit, int[] skillLevels)
        {
            pSkills = new List<BattleSkill>();
            for (int i = 0; i < skillsInit.Length; i++)
            {
                // SkillFactory picks the concrete skill class from classId; pIndex is set to the
                // slot the skill takes in pSkills.
                BattleSkill skill = SkillFactory.CreateSkill(skillsInit[i].classId);
                skill.pIndex = i;
                skill.Init(this, skillsInit[i], skillLevels[i]);
                pSkills.Add(skill);
            }
        }

        public void LoadResource()
        {
            if (pCastSoundEffect != null && pCastSoundEffect != null)
            {
                AudioManager.instance.LoadAudioResource(pCastSoundEffect);
            }

            // Collects each distinct, non-empty pPicodeName from the skills; the IndexOf test
            // keeps duplicates out.
            List<string> effects = new List<string>();
            foreach (BattleSkill bs in pSkills)
            {
                if (bs.pPicodeName != null && bs.pPicodeName != string.Empty && effects.IndexOf(bs.pPicodeName) == -1)
                {
                    effects.Add(bs.pPicodeName);
                }
            }
            // Four clips every character loads, plus "qingzhu" for the player camp only, which
            // ChangeToCelebrate plays for non-rival characters.
            effects.Add("daiji");
            effects.Add("xingzou");
            effects.Add("beiji");
            effects.Add("siwang");
            if (pCamp == CampType.PLAYER)
            {
                effects.Add("qingzhu");
            }
            // Loading may finish later; LoadComplete or LoadResourceAsynch tell when it has.
            pFightAnimation.LoadResource(pFile, effects);

            foreach (BattleSkill bs in pSkills)
            {
                bs.LoadResource();
            }
        }

        /// <summary>
        /// LoadResource as a coroutine that ends once every resource reports loaded.
        /// </summary>
        public System.Collections.IEnumerator LoadResourceAsynch()
        {
            // Starts loading, then yields one frame at a time until LoadComplete returns true.
            LoadResource();
            while (!LoadComplete())
            {
                yield return null;
            }
        }

        /// <summary>
        /// Releases what LoadResource requested: the cast sound, the animation and each skill's
        /// resources.
        /// </summary>
        public void UnloadResource()
        {
            if (pCastSoundEffect != null && pCastSoundEffect != null)
            {
                AudioManager.instance.UnloadAudioResource(pCastSoundEffect);
            }

            pFightAnimation.UnloadResource();

            foreach (BattleSkill bs in pSkills)
            {
                bs.UnloadResource();
            }
        }

        //暂停角色
        public void Pause()
        {
            // Full pause: stops the animation, tints the model grey and pauses every skill and
            // buffer. The pDelayPause test makes a second call do nothing, and Resume undoes all
            // of it.
            if (!pDelayPause)
            {
                pDelayPause = true;

                pFightAnimation.Pause();

                //置灰色
                pFightAnimation.colorMix = new Color(0.3f, 0.3f, 0.3f, 1f);
                for (int i = 0; i < pSkills.Count; i++)
                {
                    pSkills[i].Pause();
                }

                foreach (BattleBuffer bb in pBufferList)
                {
                    bb.Pause();
                }
            }
        }

        /// <summary>
        /// Lighter pause used by CastUltimateSkill: starting at index 1 leaves the ultimate in slot
        /// 0 running, and the animation and colour are left untouched.
        /// </summary>
        protected void PauseSelf()
        {
            if (!pDelayPause)
            {
                pDelayPause = true;
                for (int i = 1; i < pSkills.Count; i++)
                {
                    pSkills[i].Pause();
                }

                foreach (BattleBuffer bb in pBufferList)
                {
                    bb.Pause();
                }
            }
        }

        /// <summary>
        /// Undoes Pause or PauseSelf; it always continues the animation and restores the white
        /// tint, even after PauseSelf, which changed neither.
        /// </summary>
        public void Resume()
        {
            if (pDelayPause)
            {
                pDelayPause = false;
                pFightAnimation.Continue();

                //置白色
                pFightAnimation.colorMix = Color.white;

                for (int i = 0; i < pSkills.Count; i++)
                {
                    pSkills[i].Continue();
                }

                foreach (BattleBuffer bb in pBufferList)
                {
                    bb.Continue();
                }
            }
        }

        /// <summary>
        /// Per-frame entry driven by the manager. Order matters: the passive ticks first, then the
        /// ultimate check, which returns early after casting so no skill or state update runs that
        /// frame; then a paused character stops, and only after that do skills update and the state
        /// handler run.
        /// </summary>
        public void OrderedUpdate(float delta)
        {
            // Stored before the enabled check, so the movement helpers always see this frame's
            // delta.
            pDelta = delta;

            if (!enabled || !gameObject.activeInHierarchy)
            {
                return;
            }

            if (pPassitive.enabled)
            {
                if (pManager.pState == BattleStateType.BATTLING)
                {
                    pPassitive.OrderedUpdate(delta);
                }
                else
                {
                    // Outside battle the passive is switched off and stays off until something
                    // enables it again.
                    pPassitive.enabled = false;
                }
            }

            if (pManager.pState == BattleStateType.BATTLING)
            {
                if (CheckUltimateCondition())
                {
                    CastUltimateSkill();
                    return;
                }
            }
            else
            {
                // Outside battle any pending ultimate flag is dropped.
                pStepUltimate = false;
            }

            if (pDelayPause)
            {
                return;
            }

            // Skills update before the state handler, so the state logic sees this frame's skill
            // status.
            foreach (BattleSkill bs in pSkills)
            {
                if (bs != null)
                {
                    bs.OrderedUpdate(delta);
                }
            }

            switch (pState)
            {
                case CharactorState.IDLE:
                    UpdateIdle();
                    break;
                case CharactorState.MOVING:
                    UpdateMoving();
                    break;
                case CharactorState.ATTACKING:
                    UpdateAttacking();
                    break;
                case CharactorState.OUT_OF_CONTROL:
                    UpdateOutOfControl();
                    break;
                case CharactorState.MISSING:
                    UpdateMissing();
                    break;
                case CharactorState.PAUSE:
                    UpdatePause();
                    break;
                case CharactorState.DEATH:
                    UpdateDeath();
                    break;
                case CharactorState.LOADING:
                    UpdateLoading();
                    break;
                // CELEBRATE and WAITING do nothing per frame.
                case CharactorState.CELEBRATE:
                    break;
                case CharactorState.MOVE_TO_NEXT:
                    UpdateMoveToNext();
                    break;
                case CharactorState.WAITING:
                    break;
            }
        }


        //待机状态，无技能时候状态
        public void UpdateIdle()
        {
            //判断施放什么技能  
            if (CheckWhatToDo())
            {
                return;
            }

            // With nothing to cast, the unit keeps its vertical spacing from allies ahead, walking
            // while it moves and idling otherwise.
            float distance;

            if (NeedVerticalMove(out distance))
            {
                if (!pFightAnimation.IsPlaying("xingzou"))
                {
                    pFightAnimation.Play("xingzou", true);
                }
                MoveVertical(distance);
            }
            //不需要垂直移动，播放待机动作
            else if (!pFightAnimation.IsPlaying("daiji"))
            {
                pFightAnimation.Play("daiji", true);
            }
        }

        /// <summary>
        /// Returns true when the character is busy: already casting, starting a cast (ATTACKING) or
        /// heading to a target (MOVING). Returns false after setting IDLE when there is no enemy,
        /// no ready skill, or ConditionDetect reports a distance of 0. IsAnySkillReady sets
        /// pCurrentCastSkill as a side effect, which the lines below rely on.
        /// </summary>
        public bool CheckWhatToDo()
        {
            //正在施放技能
            if (pCurrentCastSkill != null && pCurrentCastSkill.pCasting)
            {
                return true;
            }

            //判断是否有目标，否则呆机
            if (!pManager.HasEnemyInBattle(this, pEnemyCamp))
            {
                pState = CharactorState.IDLE;
                return false;
            }

            if (IsAnySkillReady())
            {
                float distance;
                // The distance found here is used again by UpdateMoving, which hands it to
                // MoveToTarget where its sign picks the direction.
                if (pCurrentCastSkill.ConditionDetect(out distance))
                {
                    pState = CharactorState.ATTACKING;
                    pCurrentCastSkill.BeginCast();
                }
                else
                {
                    if (distance == 0)
                    {
                        pState = CharactorState.IDLE;
                        return false;
                    }

                    //否则移动
                    pState = CharactorState.MOVING;
                }

                return true;
            }

            pState = CharactorState.IDLE;
            return false;

        }

        /// <summary>
        /// 角色战斗前初始化
        /// </summary>
        public void Ready()
        {
            // Clears every control counter and flag, so nothing from a previous fight carries
            // over.
            pAttackLock = false;
            pOutOfControl = 0;
            pCanMoveAction = true;
            pSilence = 0;
            pMagicImmunity = 0;
            pPhysicsImmunity = 0;
            pFrozen = false;
            pIsLost = false;
            pForceEnd = false;
            pBeatBack = false;
            pLastAttacker = null;
            pMissing = false;
            pStun = 0;
            pRevice = 0;
            pCanBeInterrupted = true;

            // Boss setup: 1.1 times the model size and hitbox, max and current HP multiplied by
            // pBossRatio, and pBossRatio added as an increment to the four attack and defense
            // attributes. Non-bosses get their configured size back.
            if (pIsBoss)
            {
                gameObject.transform.localScale = new Vector3(1.1f, 1.1f, 1.1f);
                pHeight = pData.pHeight * 1.1f;
                pWidth = pData.pWidth * 1.1f;
                pMaxHP *= pBossRatio;
                pCurrentHP *= pBossRatio;
                pPhysicsAttack.AddIncrement(pBossRatio);
                pPhysicsDefense.AddIncrement(pBossRatio);
                pMagicAttack.AddIncrement(pBossRatio);
                pMagicDefense.AddIncrement(pBossRatio);
                pBoss.SetActive(true);

            }
            else
            {
                pHeight = pData.pHeight;
                pWidth = pData.pWidth;
                gameObject.transform.localScale = Vector3.one;
                pBoss.SetActive(false);
            }

            pWhetherManualcontrol = false;

            // Rivals and replays always use automatic ultimates; a live player follows the stored
            // setting.
            if (pCamp == CampType.RIVAL || pManager.pPlayType == PlayType.VIDEO)
            {
                pAutoUltimate = true;
            }
            else
            {
                pAutoUltimate = StaticData.pAutoUltimate;
            }

            // The bar is built after the boss scaling, so it shows the scaled HP.
            pBloodBar.Init(pCurrentHP, pMaxHP, pCamp, (pHeight + 20));
            pState = CharactorState.IDLE;

            foreach (BattleSkill bs in pSkills)
            {
                bs.Load();
            }

            // The default attack is the current skill until IsAnySkillReady picks another.
            pCurrentCastSkill = pDefaultSkill;
        }

        // 单位为移动状态
        public void UpdateMoving()
        {
            // Re-evaluated every frame: the chosen skill can change, and as soon as
            // ConditionDetect passes the cast starts.
            if (!IsAnySkillReady())
            {
                pState = CharactorState.IDLE;
                pFightAnimation.Play("daiji", true);
                return;
            }

            float distance;
            if (pCurrentCastSkill.ConditionDetect(out distance))
            {
                pState = CharactorState.ATTACKING;
                pCurrentCastSkill.BeginCast();
                return;
            }

            // A distance of 0 with the condition unmet means walking will not help, so the unit
            // stands idle.
            if (distance == 0)
            {
                pState = CharactorState.IDLE;
                pFightAnimation.Play("daiji", true);
                return;
            }

            // While controlled it stays in place; only a walking clip is swapped for the idle one.
            if (!pCanMove)
            {
                if (pFightAnimation.IsPlaying("xingzou"))
                {
                    pFightAnimation.Play("daiji", true);
                }
                return;
            }

            //否则移动               
            MoveToTarget(distance);
        }

        /// <summary>
        /// Picks the first ready skill in priority order that is castable: not silenced, or the
        /// skill ignores silence (pCanSilence false). Failing that, the default attack in slot 1 is
        /// used when the unit can act and is not attack-locked, and a silenced unit gets it even
        /// when locked. Sets pCurrentCastSkill on success and leaves it unchanged on false.
        /// </summary>
        public bool IsAnySkillReady()
        {
            for (int i = 0; i < pOrderSkill.Count; i++)
            {
                if (pOrderSkill[i].IsReady)
                {
                    if (pCanCast || !pOrderSkill[i].pCanSilence)
                    {
                        pCurrentCastSkill = pOrderSkill[i];
                        return true;
                    }
                }
            }

            if (pCanMoveAction && pSkills[1].IsReady)
            {
                if (!pAttackLock || !pCanCast)
                {
                    pCurrentCastSkill = pSkills[1];
                    return true;
                }
            }

            return false;
        }

        //处理攻击状态
        public void UpdateAttacking()
        {
            // Only movement is handled here; the skill advances its own status in its
            // OrderedUpdate. NONE and CASTING need nothing.
            SkillState focus = pCurrentCastSkill.pStatus;

            switch (focus)
            {
                case SkillState.NONE:
                    break;
                case SkillState.BEFORE_CAST: //吟唱阶段，判断自身位置是否正确，否则重新定位
                    float distance;
                    if (NeedVerticalMove(out distance))
                    {
                        if (!pFightAnimation.IsPlaying("xingzou"))
                        {
                            pFightAnimation.Play("xingzou", true);
                        }
                        MoveVertical(distance);
                    }
                    //不需要垂直移动
                    else if (!pFightAnimation.IsPlaying("daiji"))
                    {
                        pFightAnimation.Play("daiji", true);
                    }
                    break;
                case SkillState.CASTING: //施放中  
                    break;
                case SkillState.ALFTER_CAST: //施放后
                    if (!pCanMove)
                    {
                        if (pFightAnimation.IsPlaying("xingzou"))
                        {
                            pFightAnimation.Play("daiji", true);
                        }
                        return;
                    }
                    //施放技能之后，看看有没有需要移动到下一个目标
                    float targetdistance;
                    // After a cast the unit first closes in on the nearest enemy if it is out of
                    // this skill's range; only when no such move is needed does it fix its
                    // vertical spacing.
                    if (AfterAttackMove(pCurrentCastSkill, out targetdistance))
                    {
                        MoveToTarget(targetdistance);
                        return;
                    }
                    if (NeedVerticalMove(out distance))
                    {
                        if (!pFightAnimation.IsPlaying("xingzou"))
                        {
                            pFightAnimation.Play("xingzou", true);
                        }
                        MoveVertical(distance);
                    }
                    //不需要垂直移动
                    else if (!pFightAnimation.IsPlaying("daiji"))
                    {
                        pFightAnimation.Play("daiji", true);
                    }
                    break;
            }
        }

        //施放技能之后，看看有没有需要移动到下一个目标,有的话返回true和移动的距离
        public bool AfterAttackMove(BattleSkill s, out float distance)
        {
            //找到最近目标
            float nearest;
            // The distance returned is the full nearest gap from GetNeareast, signed positive when
            // the enemy is at larger x: at x 100 with the enemy at x 40, nearest 60 and range 50,
            // it returns true with -60.
            BattleCharactor target = pManager.GetNeareast(this, pEnemyCamp, out nearest);

            //没有目标了
            if (target == null)
            {
                distance = 0;  //距离差为0
                return false;
            }

            //已经在攻击范围之内了
            if (nearest <= s.pShootRange)
            {
                // Inside range the unit only turns to face the target.
                CorrectDirection(pPosition.x < target.pPosition.x);
                distance = 0;  //距离差为0   
                return false;
            }

            //移动
            if (pPosition.x < target.pPosition.x)
            {
                distance = nearest;
            }
            else
            {
                distance = -nearest;
            }

            return true;
        }

        /// <summary>
        /// 被控状态
        /// </summary>
        public void UpdateOutOfControl()
        {
            // With pAutoRecover off the unit stays in this state until something else changes
            // pState.
            if (pAutoRecover)
            {
                pDelay += pDelta;
                // After the delay, a unit that can act hands over to CheckWhatToDo, which sets
                // IDLE, MOVING or ATTACKING unless a skill is still casting; pDelay is not reset
                // here.
                if (pDelay >= RECOVER_DELAY)
                {
                    if (pCanMoveAction || pCanCast)
                    {
                        CheckWhatToDo();
                    }
                    else
                    {
                        // Neither moving nor casting is allowed, so it keeps the idle clip playing
                        // each frame.
                        pFightAnimation.Play("daiji", true);
                    }
                }
            }
        }

        /// <summary>
        /// 移动到下一场
        /// </summary>
        public void UpdateMoveToNext()
        {
            // Always heads toward +x by up to FAST_SPEED times the delta; the 1000 only caps a
            // single step and is not a target point.
            FastMove(1000f);

            // Past x 720 the unit counts as off screen.
            if (pPosition.x > 720f)
            {
                pOutOfScreen = true;
            }
            else
            {
                pOutOfScreen = false;
            }
        }

        public void UpdateMissing()
        {

        }

        public void UpdatePause()
        {

        }

        public void UpdateDeath()
        {

        }

        public void UpdateLoading()
        {

        }

        /// <summary>
        /// Targets its own camp while lost; ClearLost restores the opposite camp through
        /// CampTool.Reverse.
        /// </summary>
        public void ChangeToLost()
        {
            pEnemyCamp = pCamp;
            pIsLost = true;
        }

        public void ClearLost()
        {
            pEnemyCamp = CampTool.Reverse(pCamp);
            pIsLost = false;
        }

        /// <summary>
        /// Takes the unit out of the fight: any running cast is interrupted and all skills paused.
        /// ClearMissing resumes the skills and returns to IDLE only if the unit is alive and the
        /// battle is running.
        /// </summary>
        public void ChangeToMissing()
        {
            pMissing = true;
            pState = CharactorState.MISSING;
            pFightAnimation.Play("daiji", true);

            if (pCurrentCastSkill != null && pCurrentCastSkill.pCasting)
            {
                pCurrentCastSkill.Interrupt();
            }

            foreach (BattleSkill bs in pSkills)
            {
                bs.Pause();
            }
        }

        public void ClearMissing()
        {
            pMissing = false;
            if (!pForceEnd && pManager.pState == BattleStateType.BATTLING)
            {
                pState = CharactorState.IDLE;
            }

            foreach (BattleSkill bs in pSkills)
            {
                bs.Continue();
            }
        }

        public void ChangeToSilence()
        {
            // Each call stacks and needs a matching ClearSilence.
            pSilence++;
            if (!pForceEnd && pManager.pState == BattleStateType.BATTLING)
            {
                pState = CharactorState.IDLE;
            }

            // A running cast is interrupted even if that skill ignores silence.
            if (pCurrentCastSkill != null && pCurrentCastSkill.pCasting)
            {
                pCurrentCastSkill.Interrupt();
            }

            WordsTip wt = pManager.SpawnWordTip();
            wt.ShowPicWord("UI_cm", this);
        }

        public void ClearSilence()
        {
            pSilence--;
        }

        /// <summary>
        /// Adds one to both pOutOfControl and pSilence and blocks the default attack; ClearStun
        /// reverses exactly these three changes.
        /// </summary>
        public void ChangeToOutofControl()
        {
            pOutOfControl++;
            pCanMoveAction = false;
            pSilence++;
            pState = CharactorState.OUT_OF_CONTROL;
        }

        public void ClearStun()
        {
            // A dead unit keeps its counters as they are.
            if (pForceEnd)
            {
                return;
            }
            pOutOfControl--;
            pCanMoveAction = true;
            pSilence--;

            if (pManager.pState == BattleStateType.BATTLING)
            {
                pState = CharactorState.IDLE;
            }
        }

        /// <summary>
        /// Dead units skip the clip but still have their skill objects and buffers cleared.
        /// </summary>
        public void ChangeToCelebrate()
        {
            if (!pForceEnd)
            {
                if (pCamp == CampType.RIVAL)
                {
                    pFightAnimation.Play("daiji", true);
                }
                else
                {
                    pFightAnimation.Play("qingzhu", true);
                }
            }
            ClearObj();
            pState = CharactorState.CELEBRATE;
            pStepUltimate = false;
        }


        public void CharactorDead()
        {
            // Revive handling: the first skill whose Revice returns true keeps the unit alive
            // without using a count. Otherwise one count is used and the unit survives only if
            // counts remain: with pRevice 2 the first death leaves 1 and returns, the next reaches
            // 0 and dies; with pRevice 1 it dies at once.
            if (pRevice > 0)
            {
                foreach (BattleSkill bs in pSkills)
                {
                    if (bs.Revice())
                    {
                        return;
                    }
                }

                if ((pRevice -= 1) > 0)
                {
                    return;
                }
            }

            // From here the death is final, and pForceEnd blocks later state changes.
            pForceEnd = true;
            pState = CharactorState.DEATH;
            pFightAnimation.Play("siwang", false);

            //击杀者获得怒气奖励
            if (pLastAttacker != null && !pLastAttacker.pForceEnd)
            {
                pLastAttacker.KillCharactor();
            }

            if (pCastSoundEffect != null && pCastSoundEffect != string.Empty)
            {
                AudioManager.instance.Play(pCastSoundEffect);
            }

            // Invoke calls the named method after the given seconds: DelayInactive hides the
            // object after 5 s, and a boss marker is removed after 3 s.
            Invoke("DelayInactive", 5);

            if (pIsBoss)
            {
                Invoke("BossMakerRemove", 3);
            }

            // Rage is zeroed and all effects cleared before the DEAD-trigger skills run and the
            // manager is told.
            pEnergy = 0;
            ClearObj();

            // Skills with ExtraTrigger.DEAD cast once on death, receiving the last attacker, which
            // is null if nothing has hit the unit since Ready.
            foreach (BattleSkill bs in pSkills)
            {
                if (bs.pTrigger == ExtraTrigger.DEAD)
                {
                    bs.DeadCast(this, pLastAttacker);
                }
            }

            pManager.OnCharactorDead(this, pLastAttacker);

        }

        public void BossMakerRemove()
        {
            pBoss.SetActive(false);
        }

        public void DelayInactive()
        {
            gameObject.SetActive(false);
        }

        public void ClearObj()
        {
            pAttackLock = false;
            foreach (BattleSkill bs in pSkills)
            {
                bs.ClearObj();
            }

            // Walks from the end, so the loop still works if an unload removes its own entry from
            // pBufferList through RemoveBuffer.
            for (int i = pBufferList.Count - 1; i >= 0; i--)
            {
                pBufferList[i].UnLoadBuffer();
            }
        }

        //打断，播放受击，状态变为被控
        public void Interrupt()
        {
            // Unlike Disturb, this always stops a running cast and plays the hit clip, even on a
            // unit already controlled; pDelay restarts, so recovery waits the full RECOVER_DELAY.
            if (!pCanBeInterrupted)
            {
                return;
            }

            pFightAnimation.Play("beiji", false);

            pDelay = 0;

            if (pCurrentCastSkill != null && pCurrentCastSkill.pCasting)
            {
                pCurrentCastSkill.Interrupt();
            }

            pState = CharactorState.OUT_OF_CONTROL;
        }

        //扰乱，如果当前技能已经施放了则不打断，否则直接打断吟唱播放受击
        public void Disturb()
        {
            // Weaker than Interrupt: ignored while already OUT_OF_CONTROL, and a skill that has
            // already released (pCasted) carries on with no hit clip. Otherwise the unit plays the
            // hit clip and becomes controlled. pCurrentCastSkill must be set here, as Ready
            // ensures.
            if (!pCanBeInterrupted)
            {
                return;
            }

            if (pState == CharactorState.OUT_OF_CONTROL)
            {
                return;
            }

            pDelay = 0;

            if (!pCurrentCastSkill.pCasting)
            {
                pFightAnimation.Play("beiji", false);
                pState = CharactorState.OUT_OF_CONTROL;
            }
            else if (!pCurrentCastSkill.pCasted)
            {
                pFightAnimation.Play("beiji", false);
                pCurrentCastSkill.Disturb();
                pState = CharactorState.OUT_OF_CONTROL;
            }
        }

        public bool CheckUltimateCondition()
        {
            // pStepUltimate is recomputed from scratch on each call.
            pStepUltimate = false;
            if (pSkills[0] == null)
            {
                return false;
            }

            // Outside replays a paused rival never fires its ultimate.
            if (pManager.pPlayType != PlayType.VIDEO && pState == CharactorState.PAUSE && pCamp == CampType.RIVAL)
            {
                return false;
            }

            //怒气满才可以
            if (pEnergy != pMaxEnergy || pForceEnd || pMissing || !pCanCast || pUltimateSkill.pCasting)
            {
                return false;
            }

            // The exact energy comparison above works because SetAnger clamps to pMaxEnergy, so a
            // full bar holds exactly that value.
            float distance;
            pStepUltimate = pUltimateSkill.ConditionDetect(out distance);

            //条件检查不满足直接退出
            if (!pStepUltimate)
            {
                return false;
            }

            // Auto mode fires when the skill judges the moment best or on a pending manual
            // request; manual mode fires only on a request. Using a request resets
            // pWhetherManualcontrol, so one request casts once.
            if (pAutoUltimate)
            {
                //大招为自动模式
                bool best = pUltimateSkill.IsBestOpportunity();

                //自动大招决策
                if (best)
                {
                    return true;
                }

                if (pWhetherManualcontrol)
                {
                    pWhetherManualcontrol = false;
                    return true;
                }
            }
            else if (pWhetherManualcontrol)
            {
                pWhetherManualcontrol = false;
                return true;
            }

            return false;
        }

        public void CastUltimateSkill()
        {
            // Any running cast, including the default attack, is cut off so the ultimate can begin
            // this frame.
            if (pCurrentCastSkill != null && pCurrentCastSkill.pCasting)
            {
                pCurrentCastSkill.Interrupt();
            }

            pCurrentCastSkill = pUltimateSkill;
            pState = CharactorState.ATTACKING;
            pCurrentCastSkill.BeginCast();
            pStepUltimate = false;

            // For the player side and replays the manager pauses around this character, which then
            // pauses its own non-ultimate skills and buffers while keeping its normal colour.
            if (pCamp == CampType.PLAYER || pManager.pPlayType == PlayType.VIDEO)
            {
                pManager.Pause(this);
                PauseSelf();
                pFightAnimation.colorMix = Color.white;
            }

            if (pCamp == CampType.PLAYER && pManager.pPlayType != PlayType.VIDEO)
            {
                // Counts casts by a live player only.
                pManager.AddCast(pCharactorID);
            }
        }


        public bool IsUltimateCasting()
        {
            return pUltimateSkill.pCasting;
        }

        //垂直移动，基本就是单位的Y减小
        void MoveVertical(float distance)
        {
            //每帧最大移动距离
            float move_delta = 2f;
            // Moves at most 2 units per frame, regardless of pDelta, and never more than the
            // remaining distance; the motion is always downward in y.
            move_delta = Mathf.Min(move_delta, distance);

            Vector3 curPos = pPosition;
            curPos.y -= move_delta;
            pPosition = curPos;
        }

        //判断是否需要垂直移动
        bool NeedVerticalMove(out float Y)
        {
            List<BattleCharactor> allys;

            //找到和我同阵营的队友
            if (pCamp == CampType.PLAYER)
            {
                allys = pManager.myCharactors;
            }
            else
            {
                allys = pManager.rivalCharactors;
            }

            // 1000 stands for no ally ahead; it is above DEFAULT_INTERVAL, so that case needs no
            // move.
            float maxY = 1000;
            foreach (BattleCharactor bc in allys)
            {
                //不需要计算死亡/被剥离/定身/排在我后面的单位
                if (bc.pForceEnd || bc.pMissing || bc.pIsImmobile || bc.pLineIndex >= pLineIndex)
                {
                    continue;
                }

                // Only allies within SKILL_DIFFERENCE horizontally overlap enough to count.
                if (Mathf.Abs(bc.pPosition.x - pPosition.x) >= SKILL_DIFFERENCE)
                {
                    continue;
                }

                // dis is the ally's height above this unit; it can be negative, which asks for a
                // bigger move.
                float dis = bc.pPosition.y - pPosition.y;
                if (dis < maxY)
                {
                    maxY = dis;
                }
            }
            //间隔不够，则需要垂直移动
            if (maxY < DEFAULT_INTERVAL)
            {
                // Example: the nearest ally ahead is 20 units higher, so Y = 60 - 20 = 40, covered
                // in 20 frames by MoveVertical.
                Y = DEFAULT_INTERVAL - maxY;
                return true;
            }

            Y = 0;
            return false;
        }


        /// <summary>
        /// Dispatches on package type: damage types reach DoDamage only while the battle is
        /// running, heals are scaled by pTreatUp and rounded, and rage changes go to AddAnger with
        /// a tip. Other types are ignored.
        /// </summary>
        public void DoHpChange(AttackPackage pPackage, bool showWord = true)
        {
            switch (pPackage.type)
            {
                case AttackType.PHYSICS:   //受到物理伤害
                case AttackType.MAGIC:     //受到魔法伤害
                case AttackType.HOLY:      //受到圣光伤害
                    if (pManager.pState == BattleStateType.BATTLING)
                    {
                        DoDamage(pPackage, showWord);
                    }
                    break;

                case AttackType.ADDITION:
                    // With pTreatUp 0.2 a heal of 100 restores 120 HP, while the tip below shows
                    // the unscaled 100.
                    SetHp(pCurrentHP + Mathf.RoundToInt(pPackage.value * (1 + pTreatUp)));
                    if (showWord)
                    {
                        WordsTip wt = pManager.SpawnWordTip();
                        wt.SetNumber((int)pPackage.value, false, false, this);
                    }
                    break;

                case AttackType.ANGER_CHANGE:
                    AddAnger((int)pPackage.value, true);
                    break;
            }
        }


        //受到攻击方法调用
        public void DoDamage(AttackPackage pPackage, bool showWordTips = true)
        {

            //伤害类型
            AttackType pType = pPackage.type;

            //伤害值为0直接返回
            if (pPackage.value == 0)
            {
                // The zero test runs before the pre-damage handler, so a zero package never
                // reaches it.
                return;
            }

            if (onPreDamageHandler != null)
            {
                onPreDamageHandler(pPackage);
            }

            // Read after onPreDamageHandler, so a change it makes to pPackage.value is used.
            float demage = pPackage.value;

            int finalDemag = 0;

            bool critical = false;      //是否出了暴击

            switch (pType)
            {
                case AttackType.PHYSICS:
                    if (!pIsPhysicsImmune)
                    {
                        // Crit chance is the attacker's physical crit over eight times this unit's
                        // physical defense: crit 40 against defense 50 gives 40/400, a 10% chance.
                        // Zero crit never crits; zero or negative defense always crits.
                        float crit = pPackage.atker.pPhysicsCrit.pValue;
                        //暴击伤害判断
                        if (crit <= 0)
                        {
                            critical = false;
                        }
                        else if (pPhysicsDefense.pValue <= 0)
                        {
                            critical = true;
                        }
                        else if (BattleRandom.Value <= crit / (pPhysicsDefense.pValue * 8f))
                        {
                            critical = true;
                        }

                        //攻击方物理穿透后剩余的物理防御
                        float pAfterDefensePhysics = Mathf.Max(pPhysicsDefense.pValue - pPackage.atker.pArmorIgnore, 0);

                        // Armour ignore lowers defense but not below 0, then damage follows
                        // d*d/(8*def + d) scaled by this unit's physical reduction: d 100 against
                        // defense 40 gives 10000/420 = 23.8, rounded to 24.
                        finalDemag = Mathf.RoundToInt(demage * demage / (pAfterDefensePhysics * 8f + demage) * (1 - pLessPhysicsDamage));
                        if (critical)
                        {
                            //暴击时，伤害*2
                            finalDemag *= 2;
                        }
                    }
                    else
                    {
                        //物理免疫
                        WordsTip wt = pManager.SpawnWordTip();
                        // Immune hits show a tip and leave HP, rage and pLastAttacker untouched.
                        wt.ShowPicWord("UI_wgms", this);
                        return;
                    }
                    break;

                case AttackType.MAGIC:
                    if (!pIsMagicImmune)
                    {
                        // Magic crit is a plain chance: a value of 0.25 crits about a quarter of
                        // the time.
                        if (BattleRandom.Value <= pPackage.atker.pMagicCrit.pValue)
                        {
                            critical = true;
                        }

                        // Magic defense floors at 1 rather than 0, so the formula below never sees
                        // zero defense.
                        float pAfterDefenseMagium = Mathf.Max(pMagicDefense.pValue - pPackage.atker.pMagicArmorIgnore, 1);

                        finalDemag = Mathf.RoundToInt(demage * demage / (pAfterDefenseMagium * 8f + demage) * (1 - pLessMagicDamage));
                        if (critical)
                        {
                            //暴击时，伤害*2
                            finalDemag *= 2;
                        }
                    }
                    else
                    {
                        //魔法免疫
                        WordsTip wt = pManager.SpawnWordTip();
                        wt.ShowPicWord("UI_ngms", this);
                        return;
                    }
                    break;

                case AttackType.HOLY:
                    // Holy damage skips defense, reduction and immunity; only the magic crit roll
                    // can double it.
                    if (BattleRandom.Value <= pPackage.atker.pMagicCrit.pValue)
                    {
                        demage *= 2;
                        critical = true;
                    }
                    finalDemag = Mathf.RoundToInt(demage);
                    break;

                case AttackType.ADDITION:
                    // Reached only when DoDamage is called directly with a heal; unlike
                    // DoHpChange, pTreatUp is not applied.
                    SetHp(pCurrentHP + Mathf.RoundToInt(pPackage.value));
                    if (showWordTips)
                    {
                        WordsTip wt = pManager.SpawnWordTip();
                        wt.SetNumber((int)pPackage.value, false, false, this);
                    }
                    return;

                default:
                    // ANGER_CHANGE and any other type do nothing here.
                    return;
            }

            //按攻击方阵营调整伤害倍率
            if (pPackage.atker.pCamp == CampType.PLAYER)
            {
                // The (int) cast truncates: 24 at a rate of 1.5 gives 36, at 0.9 gives 21.
                finalDemag = (int)(finalDemag * pManager.pPlayerDamageRate);
            }
            else
            {
                finalDemag = (int)(finalDemag * pManager.pRivalDamageRate);
            }

            //受到敌方大量伤害时被扰乱
            if (finalDemag > pMaxHP * DISTURB_POWER_PEC && pPackage.atker.pCamp != pCamp)
            {
                // Hits from the unit's own camp never disturb, and the test uses the value before
                // the floor of 1 below.
                Disturb();
            }

            //最低也出现1个伤害
            finalDemag = Mathf.Max(finalDemag, 1);

            // From here pPackage.value carries the final damage, which onPostDamageHandler may
            // rewrite; the result is read back as an int.
            pPackage.value = finalDemag;

            float preHp = pCurrentHP;

            if (onPostDamageHandler != null)
            {
                onPostDamageHandler(pPackage);
                //finalDemag被修改
                finalDemag = (int)pPackage.value;
            }

            //伤害数值都是0的情况过滤掉
            if (finalDemag == 0)
            {
                // Only a post handler can bring the value to zero, since the floor above made it
                // at least 1.
                return;
            }

            //进行血量处理
            SetHp(pCurrentHP - finalDemag);

            // pPackage.value becomes the HP actually lost: 300 damage on 120 HP records 120, and
            // that is what pBattleHurtTotal adds up.
            pPackage.value = preHp - pCurrentHP;
            // Recorded before the death check, so CharactorDead rewards the unit that landed this
            // hit.
            pLastAttacker = pPackage.atker;


            if (pType == AttackType.PHYSICS)
            {
                //吸血逻辑，物理攻击才处理吸血
                float vampirePercent = pPackage.atker.pVampireRatio.pValue;

                // Lifesteal divides by a term with this unit's level: damage 200 with ratio 50
                // against level 50 heals 200*50/200 = 50. It goes through SetHp, so it is capped
                // at the attacker's max HP.
                float vampireValue = Mathf.Round(finalDemag * vampirePercent / (vampirePercent + pLevel + 100));

                if (vampireValue > 0)
                {
                    pPackage.atker.SetHp(vampireValue + pPackage.atker.pCurrentHP);
                    WordsTip wt = pManager.SpawnWordTip();
                    wt.SetNumber((int)vampireValue, false, false, pPackage.atker);
                }
            }

            //检测角色死亡
            if (pCurrentHP <= 0)
            {
                // Death runs before the hurt total and the number tip, so both still happen on a
                // killing blow.
                CharactorDead();
            }

            //统计战斗伤害数值
            pPackage.atker.pBattleHurtTotal += pPackage.value;

            if (showWordTips)
            {
                //显示角色血量变化浮动数字
                WordsTip wt = pManager.SpawnWordTip();
                // The tip shows finalDemag, not the HP actually lost, so overkill is displayed in
                // full.
                wt.SetNumber((int)Mathf.Max(finalDemag, 1), critical, true, this);
            }
        }

        public void KillCharactor()
        {
            if (!pForceEnd)
            {
                AddAnger(POWER_COST_RESTORE, true);
            }
        }

        /// <summary>
        /// 移动到需要施放的点
        /// </summary>
        /// <param name="distance"></param>
        public void MoveToTarget(float distance)
        {
            // The sign of distance picks the facing through CorrectDirection, and the unit then
            // moves along that facing.
            if (distance == 0)
            {
                return;
            }

            if (!pFightAnimation.IsPlaying("xingzou"))
            {
                pFightAnimation.Play("xingzou", true);
            }

            CorrectDirection(distance > 0);

            Vector3 dir = Vector3.right;

            if (!pMoveForward)
            {
                dir = new Vector3(-1, 0, 0);
            }

            // Each step is speed times frame delta but never past the target: a pMoveSpeed of 800
            // at 1/60 s gives about 13.3, so a gap of 5 closes in one step of 5.
            float delta = Mathf.Min(pMoveSpeed.pValue * pDelta, Mathf.Abs(distance));

            pPosition += dir * delta;
        }

        /// <summary>
        /// 获取角色身上的点
        /// </summary>
        /// <param name="pType"></param>
        /// <returns></returns>
        public Vector3 GetPoint(BufferPositionType pType)
        {
            // HEAD is pHeight above pPosition, BODY half of that and FOOT at pPosition; z is
            // offset by -20 for the plain types and +20 for the _BACK ones. Unknown types return
            // pPosition unchanged.
            Vector3 world = pPosition;
            switch (pType)
            {
                case BufferPositionType.HEAD:
                    world.y += pHeight;
                    world.z += -20f;
                    return world;
                case BufferPositionType.BODY:
                    world.y += pHeight / 2;
                    world.z += -20f;
                    return world;
                case BufferPositionType.FOOT:
                    world.z += -20f;
                    return world;
                case BufferPositionType.HEAD_BACK:
                    world.y += pHeight;
                    world.z += 20f;
                    return world;
                case BufferPositionType.BODY_BACK:
                    world.y += pHeight / 2;
                    world.z += 20f;
                    return world;
                case BufferPositionType.FOOT_BACK:
                    world.z += 20f;
                    return world;
                default:
                    return pPosition;
            }
        }

        /// <summary>
        /// Offsets relative to the character, not positions in its parent; HEAD sits
        /// SKILL_DIFFERENCE above pHeight, so with the default height of 138 it is at 168. Unknown
        /// types get the FOOT offset.
        /// </summary>
        public Vector3 GetChildPoint(BufferPositionType pType)
        {
            switch (pType)
            {
                case BufferPositionType.HEAD:
                    return new Vector3(0, pHeight + SKILL_DIFFERENCE, -20f);
                case BufferPositionType.BODY:
                    return new Vector3(0, (pHeight / 2), -20f);
                case BufferPositionType.FOOT:
                    return new Vector3(0, 0, -20f);
                case BufferPositionType.HEAD_BACK:
                    return new Vector3(0, pHeight + SKILL_DIFFERENCE, 20f);
                case BufferPositionType.BODY_BACK:
                    return new Vector3(0, (pHeight / 2), 20f);
                case BufferPositionType.FOOT_BACK:
                    return new Vector3(0, 0, 20f);
                default:
                    return new Vector3(0, 0, -20f);
            }
        }

        /// <summary>
        /// Same as GetChildPoint except that HEAD is exactly at pHeight, with no extra margin.
        /// </summary>
        public Vector3 GetBehitChildPoint(BufferPositionType pType)
        {
            switch (pType)
            {
                case BufferPositionType.HEAD:
                    return new Vector3(0, pHeight, -20f);
                case BufferPositionType.BODY:
                    return new Vector3(0, (pHeight / 2), -20f);
                case BufferPositionType.FOOT:
                    return new Vector3(0, 0, -20f);
                case BufferPositionType.HEAD_BACK:
                    return new Vector3(0, pHeight, 20f);
                case BufferPositionType.BODY_BACK:
                    return new Vector3(0, pHeight / 2, 20f);
                case BufferPositionType.FOOT_BACK:
                    return new Vector3(0, 0, 20f);
                default:
                    return new Vector3(0, 0, -20f);
            }
        }

        /// <summary>
        /// 快速移动
        /// </summary>
        /// <param name="deep"></param>
        public void FastMove(float deep)
        {
            // Like MoveToTarget but at the fixed FAST_SPEED instead of pMoveSpeed.
            if (deep == 0)
            {
                return;
            }

            if (!pFightAnimation.IsPlaying("xingzou"))
            {
                pFightAnimation.Play("xingzou", true);
            }

            CorrectDirection(deep > 0);

            Vector3 dir = Vector3.right;

            if (!pMoveForward)
            {
                dir = new Vector3(-1, 0, 0);
            }

            float delta = Mathf.Min(FAST_SPEED * pDelta, Mathf.Abs(deep));

            pPosition += dir * delta;
        }

        /// <summary>
        /// 校正方向，核心方法为翻转模型
        /// </summary>
        public bool CorrectDirection(bool pType)
        {
            // Returns true when already facing the requested way; otherwise flips only the sign of
            // the x scale, keeping its size (a boss's 1.1 stays 1.1), and returns false.
            if (pMoveForward != pType)
            {
                Vector3 localScale = transform.localScale;
                if (!pType)
                {
                    localScale.x = -Mathf.Abs(localScale.x);
                }
                else
                {
                    localScale.x = Mathf.Abs(localScale.x);
                }
                transform.localScale = localScale;
                pMoveForward = pType;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Pause, Resume and ClearObj work through this list; List.Remove takes out only the first
        /// matching entry.
        /// </summary>
        public void LoadBuffer(BattleBuffer buffer)
        {
            pBufferList.Add(buffer);
        }

        public void RemoveBuffer(BattleBuffer buffer)
        {
            pBufferList.Remove(buffer);
        }

        /// <summary>
        /// Maps a property enum to the live stat; Energy returns the maximum rather than the
        /// current rage, and HP returns the current HP. Unlisted types give 0.
        /// </summary>
        public float GetPropValue(Com.Cyvenex.H1.DictEnum.DictPropEnum type)
        {
            switch (type)
            {
                //取各属性值
                case Com.Cyvenex.H1.DictEnum.DictPropEnum.STR:
                    return pStrength;
                case Com.Cyvenex.H1.DictEnum.DictPropEnum.AGI:
                    return pAgility;
                case Com.Cyvenex.H1.DictEnum.DictPropEnum.INT:
                    return pIntelligence;
                case Com.Cyvenex.H1.DictEnum.DictPropEnum.PhyATK:
                    return pPhysicsAttack.pValue;
                case Com.Cyvenex.H1.DictEnum.DictPropEnum.MagATK:
                    return pMagicAttack.pValue;
                case Com.Cyvenex.H1.DictEnum.DictPropEnum.PhyDEF:
                    return pPhysicsDefense.pValue;
                case Com.Cyvenex.H1.DictEnum.DictPropEnum.MagDEF:
                    return pMagicDefense.pValue;
                case Com.Cyvenex.H1.DictEnum.DictPropEnum.HP:
                    return pCurrentHP;
                case Com.Cyvenex.H1.DictEnum.DictPropEnum.PhyCrit:
                    return pPhysicsCrit.pValue;
                case Com.Cyvenex.H1.DictEnum.DictPropEnum.MagCrit:
                    return pMagicCrit.pValue;
                case Com.Cyvenex.H1.DictEnum.DictPropEnum.HPResotre:
                    return pHpRestore;
                case Com.Cyvenex.H1.DictEnum.DictPropEnum.EnergyResotre:
                    return pEnergyRestore;
                case Com.Cyvenex.H1.DictEnum.DictPropEnum.Energy:
                    return pMaxEnergy;
                case Com.Cyvenex.H1.DictEnum.DictPropEnum.EVA:
                    return pDodge;
                case Com.Cyvenex.H1.DictEnum.DictPropEnum.PhyDEFIgnore:
                    return pPhysicsDefenseIgnore;
                case Com.Cyvenex.H1.DictEnum.DictPropEnum.MagDEFIgnore:
                    return pMagicDefenseIgnore;
                case Com.Cyvenex.H1.DictEnum.DictPropEnum.VamprieLevel:
                    return pVampireRatio.pValue;
                case Com.Cyvenex.H1.DictEnum.DictPropEnum.TreatUp:
                    return pTreatUp;
                case Com.Cyvenex.H1.DictEnum.DictPropEnum.LessPDamage:
                    return pLessPhysicsDamage;
                case Com.Cyvenex.H1.DictEnum.DictPropEnum.LessMDamage:
                    return pLessMagicDamage;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Sums, over the cells, (transOffSetX + transOffSetY * forge) times the stat chosen by
        /// cellPositionID: offsets 10 and 2 with forge 3 on a stat of 50 give (10 + 6) * 50 = 800.
        /// A null list gives 0.
        /// </summary>
        public float GetTransValue(List<TransCell> cells, int forge)
        {
            float ret = 0;
            if (cells != null)
            {
                foreach (TransCell cell in cells)
                {
                    ret += (cell.transOffSetX + cell.transOffSetY * forge) * GetPropValue((Com.Cyvenex.H1.DictEnum.DictPropEnum)cell.cellPositionID);
                }
            }
            return ret;
        }
    }
}
