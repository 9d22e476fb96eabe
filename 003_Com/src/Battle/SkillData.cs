/*
 * SkillData holds one hero skill, filled from a dictionary row by SetDictData, with its cast list
 * and extra trigger set by separate calls. SetDictData resets onceCasts to a new empty list, so
 * SetOnceCast or AddOnceCast should come after it, and AddOnceCast needs onceCasts already set.
 * SkillSelector turns a target-selection row into target type, strategy, count and a percent flag.
 */
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.DbModel;
using System.Collections.Generic;

namespace Battle
{
    public class SkillData
    {
        public  int         descId;
        public SkillClassId classId;
        public string       skillName;
        public string       skillIcon;
        /// 技能需要的法力值
        public float        manaNeed = 100f;
        /// 法力增加的速度
        public float        manaSpeed = 5f;
        public float        castTime;
        public float        castInterval;
        public string       damageFormula;  //伤害公式
        public float        critCompensate;  //魔法暴击补偿
        public ExtraTrigger extraTrigger;  //额外触发器
        public float        skillDistance;  //技能距离
        /// 技能类型 1 :物理技能 2 : 魔法技能
        public int          skillType;  //技能类型
        public bool         waitSkillEnd;  //释放技能后等待技能结束
        public int          calculateType;  //技能技能受被击者状态影响计算
        public float        actionTime;  //技能行动时间	
        public float        backswing;  //后摇数
        public float        passiveDamageAdd;  //被动伤害加成
        public List<OnceCast> onceCasts;  //一次吟唱列表
        public bool         extraFlag;
        public string        remark1;  //备注
        public string        remark2;  //备注
        public int          heroId;
        public int          priority;  //施放优先级
        public string       animationName;  //施放动作
        public bool         canSilence;  //能否被沉默
        
        public void SetDictData(DictHeroSkill dictHeroSkill)
        {
            heroId        = dictHeroSkill.HeroId;
            calculateType = dictHeroSkill.Calculatetype;
            descId        = dictHeroSkill.Descid;
            skillName     = dictHeroSkill.SkillName;
            damageFormula = dictHeroSkill.Damageformula;
            critCompensate = (float)dictHeroSkill.Critcompensate;
            // SCId is cast straight to SkillClassId with no range check.
            classId       = (SkillClassId)dictHeroSkill.SCId;
            // backswing comes from AfterCDTime and castInterval below from CDTime; the field names
            // differ from the columns.
            backswing     = (float)dictHeroSkill.AfterCDTime;
            passiveDamageAdd = (float)dictHeroSkill.Passivedamageadd;
            // Any list set earlier by SetOnceCast is replaced here with an empty one.
            onceCasts  = new List<OnceCast>();
            castTime      = (float)dictHeroSkill.ReleaseTime;
            manaNeed      = (float)dictHeroSkill.Mana;
            manaSpeed     = (float)dictHeroSkill.Manaspeed;
            castInterval  = (float)dictHeroSkill.CDTime;
            actionTime    = (float)dictHeroSkill.AnimationTime;
            skillType     = dictHeroSkill.Skill_type;
            skillDistance = dictHeroSkill.SelectTargetRange;
            priority      = dictHeroSkill.ReleaseWeight;
            animationName = dictHeroSkill.HeroAnimation;

            // A missing Waitend, CanBeSilence or Flag means false.
            if (dictHeroSkill.Waitend.HasValue)
            {
                waitSkillEnd = dictHeroSkill.Waitend.Value;
            }
            else
            {
                waitSkillEnd = false;
            }

            if (dictHeroSkill.CanBeSilence.HasValue)
            {
                canSilence = dictHeroSkill.CanBeSilence.Value;
            }
            else
            {
                canSilence = false;
            }

            if (dictHeroSkill.Flag.HasValue)
            {
                extraFlag = dictHeroSkill.Flag.Value;
            }
            else
            {
                extraFlag = false;
            }

            // Note the cross mapping: remark2 takes Remark and remark1 takes Memo.
            remark2 = dictHeroSkill.Remark;
            remark1 = dictHeroSkill.Memo;
        }

        /// <summary>
        /// Stores the caller's list itself, not a copy, so later changes through either reference
        /// are shared.
        /// </summary>
        public void SetOnceCast(List<OnceCast> onceCasts)
        {
            this.onceCasts = onceCasts;
        }

        /// <summary>
        /// Appends to onceCasts, which is null until SetDictData or SetOnceCast has run.
        /// </summary>
        public void AddOnceCast(OnceCast onceCast)
        {
            onceCasts.Add(onceCast);
        }

        public void SetExtraTrigger(DictHeroSkillTriger triger)
        {
            // A null trigger row yields ExtraTrigger.NONE; otherwise STId is cast to the enum
            // unchecked.
            if (triger == null)
            {
                extraTrigger = ExtraTrigger.NONE;
            }
            else
            {
                extraTrigger = (ExtraTrigger)triger.STId;
            }
        }
    }

    public class SkillSelector //技能选人策略
    {
        public TargetType       targetType;
        public SelectTargetStrategy strategy;
        public float                multiRate;  //多目标攻击比例
        public bool                 isPercent;

        public SkillSelector(DictHeroSkillSelectTarget dictHeroSkillSelectTarget)
        {
            // STId and SSTId are cast directly, so their numbers must match TargetType and
            // SelectTargetStrategy.
            targetType = (TargetType)dictHeroSkillSelectTarget.STId;
            strategy   = (SelectTargetStrategy)dictHeroSkillSelectTarget.SSTId;
            // multiRate holds SelectNum as given; isPercent below marks whether it is a
            // percentage.
            multiRate  = (float)dictHeroSkillSelectTarget.SelectNum;
            // Only the exact string "p" sets isPercent; the == comparison is ordinal and
            // case-sensitive, so "P" or null give false.
            isPercent  = dictHeroSkillSelectTarget.ValType == "p";
        }
    }
}
