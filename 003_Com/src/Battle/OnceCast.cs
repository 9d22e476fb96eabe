/*
 * Holds the data for one skill release and fills it from dictionary rows, one setter per row type.
 * SetOnceCastDict fills timing, distance and motion-type fields, SetExport the displacement and
 * damage numbers, and SetSelector, SetProjectData, AddBufferData and AddExportTrans attach the
 * selector, projectile, buffers and transforms. The setters write separate fields, except that
 * SetOnceCastDict replaces the bufferPosition default and SetSelector replaces the targetChoice
 * default. TransCell stores one transform entry as an ID and two floats.
 */
using System.Collections.Generic;
using UnityEngine;
using Com.Cyvenex.H1.DbModel;

namespace Battle
{
    // 技能释放数据
    public class OnceCast
    {
        // 技能释放中的过程类型
        public int cellType;
        // 释放条件的距离
        public float disCondition;
        // 技能释放位移类型
        public Vector3 onceMotionBack;
        // 位移距离
        public float onceMotionBackDis;
        // 位移时间
        public float onceMotionBackTime;
        public float castRange;
        // 位移方向是否为正向
        public bool motionBackPositive;
        // 被动位移动作
        public PassitiveMotionType passitiveMType;
        // 主动位移动作
        public PassitiveMotionType activeMType;
        public bool isTriggered;
        // 延迟执行的时间
        public float delayTime;
        // 释放条件满足时特效在施放者身上表现ID
        public EffectData positiveEffect;
        // 释放条件不满足时特效在施放者身上表现ID
        public EffectData negativeEffect;
        // 释放条件检测失败时
        public EffectData noneEffect;
        // 技能的伤害类型
        public AttackType attackType;
        // 伤害基础值
        public float exportValue;
        // 伤害每级成长
        public float exportGrowUp;
        // 投射物
        public ProjectData effectProject;
        // 不同技能类型的作用时间选择
        public float actionTime;
        // 不同技能类型的作用时间间隔
        public float actionGap;
        // 对话的语言
        public string textLanguage;
        // 对话持续时间
        public string textLasting;
        // 技能判定范围
        public float disSkillCheck;
        // 释放波数
        public int castTierNum;
        // buffer作用的位置
        public BufferPositionType bufferPosition = BufferPositionType.BODY;
        // buffer效果
        public List<BufferData> bufferData = new List<BufferData>();
        // 位移的目标选择
        public bool targetChoice = true;
        /// <summary>
        /// Stays null until SetSelector builds it.
        /// </summary>
        public SkillSelector skillSelector;
        // 技能出现变化
        public List<TransCell> exportTrans;

        /// <summary>
        /// Fields keep their initializer values until the setters run: bufferPosition BODY, an
        /// empty bufferData list, targetChoice true and a null exportTrans.
        /// </summary>
        public OnceCast()
        {

        }

        public void SetProjectData(DictHeroSkillProjectile skillDict)
        {
            // Each call replaces any projectile set before.
            effectProject = new ProjectData(skillDict);
        }

        public void AddBufferData(BufferData skillDict)
        {
            // Appends without checking, so adding the same buffer twice keeps both entries.
            bufferData.Add(skillDict);
        }

        public void SetSelector(DictHeroSkillSelectTarget skillDict)
        {
            skillSelector = new SkillSelector(skillDict);
            // Overrides the default of true with the row's needTarget flag.
            targetChoice = skillDict.needTarget;
        }

        public void AddExportTrans(DictHeroSkillExprotTransform skillDict)
        {
            // Created on first add, so exportTrans stays null when no transform rows were added
            // and readers must allow for null.
            if (exportTrans == null)
            {
                exportTrans = new List<TransCell>();
            }
            // TransformPropId goes into cellPositionID, TransformPercent into transOffSetX and
            // GrowUpPercent into transOffSetY.
            exportTrans.Add(new TransCell(skillDict.TransformPropId, (float)skillDict.TransformPercent, (float)skillDict.GrowUpPercent));
        }

        public void SetExport(DictHeroSkillExport skillDict)
        {
            onceMotionBackDis = (float)skillDict.bonePath;
            onceMotionBackTime = (float)skillDict.offsetTime;
            // Only the exact lowercase string "p" gives true; any other value, including null,
            // gives false.
            motionBackPositive = skillDict.posType == "p";
            // SEId is cast straight to the enum, so its number must equal an AttackType member's
            // value.
            attackType = (AttackType)skillDict.SEId;
            exportValue = skillDict.DefaultNum;
            exportGrowUp = skillDict.GrowUpNum;
        }

        public void SetOnceCastDict(DictHeroSkillRelease skillDict)
        {
            // Overwrites bufferPosition along with the other release fields each time it is
            // called.
            cellType = skillDict.cellType;
            disCondition = (float)skillDict.EffectDistance;
            passitiveMType = (PassitiveMotionType)skillDict.TargetSOId;
            activeMType = (PassitiveMotionType)skillDict.SelfSOId;
            delayTime = (float)skillDict.ReleaseTime;
            textLanguage = skillDict.languageID;
            textLasting = skillDict.fontRetentionTime;
            disSkillCheck = (float)skillDict.EffectRange;
            actionTime = (float)skillDict.actionTime;
            // Value is read without a null check, so a row with no SBALId set throws here
            // instead of keeping the BODY default.
            bufferPosition = (BufferPositionType)skillDict.SBALId.Value;
            actionGap = (float)skillDict.actionGap;
            castTierNum = skillDict.multiCasting;
        }
    }

    public class TransCell
    {
        public int cellPositionID;
        public float transOffSetX;
        public float transOffSetY;
        public TransCell(int ID, float offSetX, float offSetY)
        {
            this.cellPositionID = ID;
            this.transOffSetX = offSetX;
            this.transOffSetY = offSetY;
        }
    }
}
