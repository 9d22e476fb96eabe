using System.Collections.Generic;
using UnityEngine;

namespace Battle
{
    /// <summary>
    /// A character's skill. BeginCast plays the skill's motion; after castTime the release steps
    /// take effect, each after its own delay; the skill ends actionTime later plus the backswing.
    /// The steps run on the battle's delayed events, so pausing the skill pauses them.
    /// </summary>
    public class BattleSkill : ILoader
    {
        public int pIndex;                          //在角色技能中的位置，0为大招，1为普通攻击
        public int pPriority;                       //施放优先级
        public string pPicodeName;                  //施放动作
        public bool pCanSilence;                    //能否被沉默
        public float pShootRange;                   //施放距离
        public float pSpeed = 1f;                   //冷却速度
        public ExtraTrigger pTrigger;
        public SkillState pStatus;
        public bool pCasting;                       //是否施放中
        public bool pCasted;                        //是否已经生效
        public RollRange characterRollRange = new RollRange();

        public BattleCharactor attacker;
        public BattleManager factory;
        public EventDelayManger delayMgr;
        public SkillData data;
        public int level;
        public List<BattleOnceCast> eventOnceSkill = new List<BattleOnceCast>();
        public List<BattleCharactor> eventTarget = new List<BattleCharactor>();

        /// <summary>
        /// Buffer templates per release step, in the order of the step's bufferData.
        /// </summary>
        protected List<List<BattleBuffer>> buffers = new List<List<BattleBuffer>>();
        /// <summary>
        /// Every delayed event of the current cast, so that Pause, Continue and DeleteEvents reach
        /// all of them.
        /// </summary>
        protected List<EventDelayManger.EventDelay> castEvents = new List<EventDelayManger.EventDelay>();
        protected float cdTime;
        protected bool hasLoad;

        public class RollRange
        {
            public float AttackRange;
            public float MagicRange;
        }

        protected AudioManager sound
        {
            get { return AudioManager.instance; }
        }

        /// <summary>
        /// Cooled down and not casting. Skills with no release step are never ready.
        /// </summary>
        public virtual bool IsReady
        {
            // Cooled time grows by delta × pSpeed. With castInterval 4 and pSpeed 2, the skill is
            // ready after 2 seconds.
            get { return !pCasting && eventOnceSkill.Count > 0 && cdTime >= data.castInterval; }
        }

        public void Init(BattleCharactor owner, SkillData skillData, int skillLevel)
        {
            attacker = owner;
            factory = owner.pManager;
            delayMgr = EventDelayManger.GetInstance();
            level = skillLevel;
            ReadConfigure(skillData);
        }

        public virtual void ReadConfigure(SkillData skillData)
        {
            data = skillData;
            pPriority = data.priority;
            pPicodeName = data.animationName;
            pCanSilence = data.canSilence;
            pShootRange = data.skillDistance;
            pTrigger = data.extraTrigger;

            // Both lists are cleared so this can run again. buffers[i] always belongs to
            // eventOnceSkill[i].
            eventOnceSkill.Clear();
            buffers.Clear();
            foreach (OnceCast onceCast in data.onceCasts)
            {
                eventOnceSkill.Add(new BattleOnceCast(this, onceCast));
                List<BattleBuffer> list = new List<BattleBuffer>();
                foreach (BufferData bufferData in onceCast.bufferData)
                {
                    // One template per bufferData, at the same index; LoadBuffers reads
                    // buffers[index][i] by that match.
                    BattleBuffer buffer = BufferFactory.CreateBuffer((BufferClassId)bufferData.type);
                    buffer.Init(attacker, bufferData, level);
                    list.Add(buffer);
                }
                buffers.Add(list);
            }
        }

        public virtual void LoadResource()
        {
            foreach (List<BattleBuffer> list in buffers)
            {
                foreach (BattleBuffer buffer in list)
                {
                    buffer.LoadResource();
                }
            }
            // Set after loading, so LoadComplete stays false until LoadResource has run, even with
            // no buffers.
            hasLoad = true;
        }

        public virtual void UnloadResource()
        {
            hasLoad = false;
            foreach (List<BattleBuffer> list in buffers)
            {
                foreach (BattleBuffer buffer in list)
                {
                    buffer.UnloadResource();
                }
            }
        }

        public bool LoadComplete()
        {
            if (!hasLoad)
            {
                return false;
            }
            foreach (List<BattleBuffer> list in buffers)
            {
                foreach (BattleBuffer buffer in list)
                {
                    if (!buffer.LoadComplete())
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 每一波战斗开始前
        /// </summary>
        public virtual void Load()
        {
            // Each wave starts with a fresh cooldown, and events left from the last wave are
            // deleted.
            cdTime = 0;
            pCasting = false;
            pCasted = false;
            pStatus = SkillState.NONE;
            DeleteEvents();
        }

        public virtual void OrderedUpdate(float delta)
        {
            if (!pCasting)
            {
                // The cooldown stands still while casting.
                cdTime += delta * pSpeed;
            }
        }

        /// <summary>
        /// True when the skill can go off where the caster stands. Otherwise distance is how far to
        /// walk (negative is to the left), or 0 when there is nobody to walk to.
        /// </summary>
        public virtual bool ConditionDetect(out float distance)
        {
            distance = 0;
            if (eventOnceSkill.Count == 0)
            {
                return false;
            }

            // Only the first step decides. A SELF or FRIEND skill never asks for a walk, so
            // distance stays 0.
            TargetType target = eventOnceSkill[0].camp;
            if (target == TargetType.SELF || target == TargetType.FRIEND)
            {
                SelectTarget(eventOnceSkill[0]);
                return eventTarget.Count > 0;
            }

            float nearest;
            BattleCharactor enemy = factory.GetNeareast(attacker, attacker.pEnemyCamp, out nearest);
            if (enemy == null)
            {
                return false;
            }
            if (nearest <= pShootRange)
            {
                return true;
            }
            // With a gap of 250 to the nearest enemy and a range of 200, distance is 50, or -50
            // when the enemy is on the left.
            distance = nearest - pShootRange;
            if (enemy.pPosition.x < attacker.pPosition.x)
            {
                distance = -distance;
            }
            return false;
        }

        public virtual void BeginCast()
        {
            pCasting = true;
            pCasted = false;
            pStatus = SkillState.BEFORE_CAST;
            //大招消耗全部怒气
            if (pIndex == 0)
            {
                // Anger is spent at the start, so an interrupted ultimate has still used it.
                attacker.SetAnger(0);
            }

            float nearest;
            BattleCharactor enemy = factory.GetNeareast(attacker, attacker.pEnemyCamp, out nearest);
            if (enemy != null)
            {
                // With no enemy, the caster keeps its facing.
                attacker.CorrectDirection(attacker.pPosition.x < enemy.pPosition.x);
            }
            if (pPicodeName != null && pPicodeName != string.Empty)
            {
                attacker.pFightAnimation.Play(pPicodeName, false);
            }
            AddEvent(Cast, data.castTime);
        }

        protected void Cast()
        {
            pStatus = SkillState.CASTING;
            pCasted = true;
            foreach (BattleOnceCast onceCast in eventOnceSkill)
            {
                // A copy per step, so each delayed call gets its own step.
                BattleOnceCast once = onceCast;
                // Each step's delay counts from Cast, not from BeginCast.
                AddEvent(() => CastOnce(once), once.basicInfo.delayTime);
            }
            // AfterCast falls max(castTime, actionTime) after BeginCast. With castTime 0.3 and
            // actionTime 1.0, it comes 0.7 seconds after Cast; EndCast follows after the
            // backswing.
            AddEvent(AfterCast, Mathf.Max(0, data.actionTime - data.castTime));
        }

        protected void AfterCast()
        {
            pStatus = SkillState.ALFTER_CAST;
            AddEvent(EndCast, data.backswing);
        }

        protected virtual void EndCast()
        {
            castEvents.Clear();
            pCasting = false;
            pStatus = SkillState.NONE;
            // The cooldown restarts when the cast ends, not when it begins.
            cdTime = 0;
            // Only ATTACKING returns to IDLE; any other state set meanwhile is kept.
            if (attacker.pState == CharactorState.ATTACKING)
            {
                attacker.pState = CharactorState.IDLE;
            }
            ResumeField();
        }

        /// <summary>
        /// One release step: picks its targets and applies it to them.
        /// </summary>
        protected virtual void CastOnce(BattleOnceCast onceCast)
        {
            SelectTarget(onceCast);
            ExportHandle(onceCast, eventTarget);
        }

        /// <summary>
        /// Damage or heal of the step's export row on each target, then its passive motion and its
        /// buffers. The value is base + growth × level + the transform rows on the caster's
        /// attributes.
        /// </summary>
        public virtual void ExportHandle(BattleOnceCast onceCast, List<BattleCharactor> effectList)
        {
            OnceCast basic = onceCast.basicInfo;
            float value = GetExportValue(onceCast);
            // Runs over a copy, so changes to effectList while hits land don't break the loop.
            foreach (BattleCharactor target in new List<BattleCharactor>(effectList))
            {
                if (target == null || target.pForceEnd)
                {
                    continue;
                }
                // A zero value or NONE type skips the hp change, but the motion and the buffers
                // still apply.
                if (value != 0 && basic.attackType != AttackType.NONE)
                {
                    AttackPackage package = new AttackPackage();
                    package.atker = attacker;
                    package.target = target;
                    package.type = basic.attackType;
                    package.value = value;
                    package.skill = this;
                    target.DoHpChange(package, true);
                }
                // Checked again because the hit above may have ended the target.
                if (onceCast.motionName != PassitiveMotionType.NONE && !target.pForceEnd)
                {
                    target.pPassitive.PlayMotion(onceCast.motionName, attacker.pMoveForward);
                }
                LoadBuffers(onceCast, target, false);
            }
            // Self buffers go on the caster once per step, even when no target was hit.
            LoadBuffers(onceCast, attacker, true);
        }

        public float GetExportValue(BattleOnceCast onceCast)
        {
            OnceCast basic = onceCast.basicInfo;
            // With exportValue 100, exportGrowUp 10, level 5 and 30 from the transforms, the value
            // is 100 + 50 + 30 = 180.
            return basic.exportValue + basic.exportGrowUp * level + attacker.GetTransValue(basic.exportTrans, level);
        }

        /// <summary>
        /// Puts a copy of the step's buffers on target: the self buffers when onSelf, the others
        /// otherwise.
        /// </summary>
        protected void LoadBuffers(BattleOnceCast onceCast, BattleCharactor target, bool onSelf)
        {
            // A step from another skill has no index and gets no buffers.
            int index = eventOnceSkill.IndexOf(onceCast);
            if (index < 0 || target.pForceEnd)
            {
                return;
            }
            List<BufferData> datas = onceCast.basicInfo.bufferData;
            for (int i = 0; i < datas.Count; i++)
            {
                if ((datas[i].targetType == TargetType.SELF) == onSelf)
                {
                    // Each target gets its own clone; the template stays untouched.
                    buffers[index][i].Clone().LoadBuffer(attacker, target);
                }
            }
        }

        /// <summary>
        /// Fills eventTarget from the step's side and strategy. Range strategies take everyone
        /// within the step's range of the nearest one; the others take a single character.
        /// </summary>
        public void SelectTarget(BattleOnceCast onceCast)
        {
            // A new list instead of Clear, so a list handed out earlier keeps its contents.
            eventTarget = new List<BattleCharactor>();
            if (onceCast.camp == TargetType.SELF)
            {
                eventTarget.Add(attacker);
                return;
            }

            CampType camp = GetCorrectCamp(onceCast.camp);
            List<BattleCharactor> candidates = factory.GetCharactors(camp);
            if (candidates.Count == 0)
            {
                return;
            }

            // A step with no selector row takes the nearest.
            SelectTargetStrategy strategy = SelectTargetStrategy.NEAREST;
            if (onceCast.selectStrategy != null)
            {
                strategy = onceCast.selectStrategy.strategy;
            }

            // Starts at the first candidate. Strict comparisons keep the earliest on ties, which
            // is the player side first when the camp is BOTH.
            BattleCharactor pick = candidates[0];
            switch (strategy)
            {
                case SelectTargetStrategy.ALL:
                    eventTarget.AddRange(candidates);
                    return;
                case SelectTargetStrategy.RANGE:
                case SelectTargetStrategy.RANGE_NEAREST_CENTER:
                case SelectTargetStrategy.RANGE_RANDOM_CENTER:
                case SelectTargetStrategy.RANGE_FAST_CENTER:
                    foreach (BattleCharactor bc in candidates)
                    {
                        // Every range strategy centres on the candidate nearest to the caster.
                        if (Mathf.Abs(bc.pPosition.x - attacker.pPosition.x) < Mathf.Abs(pick.pPosition.x - attacker.pPosition.x))
                        {
                            pick = bc;
                        }
                    }
                    // disSkillCheck is the half-width around the centre character, taken on the
                    // same side.
                    eventTarget.AddRange(factory.GetCharactorByRange(pick.pPosition.x, onceCast.basicInfo.disSkillCheck, camp));
                    return;
                case SelectTargetStrategy.HP_RATIO_LEAST:
                case SelectTargetStrategy.RANGE_HP_RATIO_LEAST:
                    foreach (BattleCharactor bc in candidates)
                    {
                        if (bc.pCurrentHP / bc.pMaxHP < pick.pCurrentHP / pick.pMaxHP)
                        {
                            pick = bc;
                        }
                    }
                    break;
                case SelectTargetStrategy.HP_LEAST:
                case SelectTargetStrategy.RANGE_HP_LEAST:
                    foreach (BattleCharactor bc in candidates)
                    {
                        if (bc.pCurrentHP < pick.pCurrentHP)
                        {
                            pick = bc;
                        }
                    }
                    break;
                case SelectTargetStrategy.RANDOM:
                    pick = candidates[BattleRandom.Range(0, candidates.Count)];
                    break;
                case SelectTargetStrategy.MOST_NEED_ANGER:
                    foreach (BattleCharactor bc in candidates)
                    {
                        if (bc.pEnergy / bc.pMaxEnergy < pick.pEnergy / pick.pMaxEnergy)
                        {
                            pick = bc;
                        }
                    }
                    break;
                case SelectTargetStrategy.HIGHEST_INTELLIGENCE:
                    foreach (BattleCharactor bc in candidates)
                    {
                        if (bc.pIntelligence > pick.pIntelligence)
                        {
                            pick = bc;
                        }
                    }
                    break;
                default:
                    foreach (BattleCharactor bc in candidates)
                    {
                        if (Mathf.Abs(bc.pPosition.x - attacker.pPosition.x) < Mathf.Abs(pick.pPosition.x - attacker.pPosition.x))
                        {
                            pick = bc;
                        }
                    }
                    break;
            }
            eventTarget.Add(pick);
        }

        /// <summary>
        /// The side a target type means for this caster; a caster under LOST treats its own side as
        /// the enemy.
        /// </summary>
        public CampType GetCorrectCamp(TargetType target)
        {
            switch (target)
            {
                case TargetType.ALL:
                    return CampType.BOTH;
                case TargetType.FRIEND:
                case TargetType.SELF:
                    return attacker.pCamp;
                default:
                    return attacker.pEnemyCamp;
            }
        }

        /// <summary>
        /// x of the point distance in front of the caster.
        /// </summary>
        public float DistanceToPoint(int distance)
        {
            // Facing forward means towards +x.
            if (attacker.pMoveForward)
            {
                return attacker.pPosition.x + distance;
            }
            return attacker.pPosition.x - distance;
        }

        public void CauseInterrupt()
        {
            foreach (BattleCharactor target in eventTarget)
            {
                if (target != null && !target.pForceEnd)
                {
                    target.Interrupt();
                }
            }
        }

        public virtual void Interrupt()
        {
            StopCast();
        }

        public virtual void Disturb()
        {
            StopCast();
        }

        protected void StopCast()
        {
            // Pending steps are deleted, so none of them fire after the stop. cdTime is left as it
            // was at BeginCast, so the skill can be cast again at once.
            DeleteEvents();
            pCasting = false;
            pCasted = false;
            pStatus = SkillState.NONE;
            // Ends the field pause even when the ultimate is cut short.
            ResumeField();
        }

        public virtual void Pause()
        {
            foreach (EventDelayManger.EventDelay ev in castEvents)
            {
                delayMgr.Pause(ev);
            }
        }

        public virtual void Continue()
        {
            foreach (EventDelayManger.EventDelay ev in castEvents)
            {
                delayMgr.Continue(ev);
            }
        }

        /// <summary>
        /// Asked when the owner dies with revives left; true when this skill brought it back.
        /// </summary>
        public virtual bool Revice()
        {
            return false;
        }

        /// <summary>
        /// A DEAD-trigger skill goes off at once when its owner dies.
        /// </summary>
        public virtual void DeadCast(BattleCharactor dead, BattleCharactor killer)
        {
            // All steps run now, without castTime, step delays or any cooldown.
            foreach (BattleOnceCast onceCast in eventOnceSkill)
            {
                CastOnce(onceCast);
            }
        }

        public virtual bool IsBestOpportunity()
        {
            if (eventOnceSkill.Count == 0)
            {
                return false;
            }
            // Replaces eventTarget as a side effect.
            SelectTarget(eventOnceSkill[0]);
            return eventTarget.Count > 0;
        }

        public virtual void ClearObj()
        {
            StopCast();
        }

        protected void AddEvent(System.Action method, float delay)
        {
            castEvents.Add(delayMgr.CreateEvent(method.Invoke, delay));
        }

        protected void DeleteEvents()
        {
            foreach (EventDelayManger.EventDelay ev in castEvents)
            {
                delayMgr.Delete(ev);
            }
            castEvents.Clear();
        }

        /// <summary>
        /// The field is paused around a player's ultimate, or any ultimate in a replay, until the
        /// ultimate ends.
        /// </summary>
        protected void ResumeField()
        {
            // Only an ultimate (pIndex 0) whose caster has pDelayPause resumes the field.
            if (pIndex == 0 && attacker.pDelayPause && (attacker.pCamp == CampType.PLAYER || factory.pPlayType == PlayType.VIDEO))
            {
                factory.Resume();
            }
        }
    }
}
