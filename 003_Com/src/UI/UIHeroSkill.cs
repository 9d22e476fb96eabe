/*
 * Represents one hero skill for the UI, joining the static template with the player's learned
 * level. The constructor copies the template and starts unlearned at level 0. Both SetData
 * overloads, for the database or the network skill, mark the skill learned and load the level's
 * cost, points and description; for pre-battle skills they also compute per-property buff values.
 * SetEnemySkillLevel covers enemy heroes, and LevelUp charges gold, advances one level and
 * notifies the owning UIHero.
 */
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.DictEnum;
using Battle;
using System.Collections.Generic;
using DictHeroSkill = Com.Cyvenex.H1.DbModel.DictHeroSkill;
using DictHeroSkillBuff = Com.Cyvenex.H1.DbModel.DictHeroSkillBuff;
using DictHeroSkillBuffFactor = Com.Cyvenex.H1.DbModel.DictHeroSkillBuffFactor;
using DictHeroSkillLevel = Com.Cyvenex.H1.DbModel.DictHeroSkillLevel;

namespace UI
{
    public class UIHeroSkill
    {
        /// <summary>
        /// 技能ID
        /// </summary>
        public int skillId;
        /// <summary>
        /// 对应武将的ID
        /// </summary>
        public int heroId;

        public string description;
        /// <summary>
        /// 技能类型
        /// </summary>
        public string skillType;
        public int maxLevel;
        public int currentLevel;
        public int gold;
        public string skillIcon;
        public bool isLearned;
        public long internalId;
        public int sp;
        /// <summary>
        /// 技能消耗的技能点数
        /// </summary>
        public int spDost;
        /// <summary>
        /// 气力
        /// </summary>
        public float lForce;
        /// <summary>
        /// 触发几率
        /// </summary>
        public float triggerRate;            
        public float percentFactor;
        public float plusFactor;
        /// <summary>
        /// Buff value per property id, the int of a DictPropEnum. SetData fills it only for
        /// BEFORE_BATTLE_SKILL skills.
        /// </summary>
        public Dictionary<int, float> skillBuffValues = new Dictionary<int, float>();
        public string comment;
        public string skillName;
        public int priority;
        public int valueTypeFlag;
        public float durationTurn;
        public float cd;
        public float coolDown;
        public float effectValue;
        public float growValue;
        public Battle.SkillClassId skillClassId;

        /// <summary>
        /// The hero's maximum skill points minus this skill's point cost. Nothing sets the hero's
        /// maxSkillPoint, so this is the cost negated.
        /// </summary>
        public int canAddDefence
        {
            get
            {
                return  (UIHero.GetHeroById(heroId).maxSkillPoint - spDost);
            }
        }

        public int range;
        public float probability;

        public int targetType;
        public int targetCount;
        public Battle.BufferPositionType targetRange;
        public bool isSelfOnly;
        public bool enable;
        public int epExpend;
        public string chooseParam;

        public string buttonLabel;
        public int index;
        public int reqSystemLevel;
        
        /// <summary>
        /// Starts unlearned at level 0 with internalId -1 and zero gold and sp; SetData or
        /// SetEnemySkillLevel fills those in later. A missing enable or isSelfOnly value becomes
        /// false.
        /// </summary>
        public UIHeroSkill(DictHeroSkill template)
        {
            skillId = template.HSId;
            index = template.SkillSeq;
            heroId = template.HeroId;
            description = template.SkillDesc;
            skillType = template.type;
            skillIcon = template.SkillImage;
            maxLevel = template.maxLevel;
            currentLevel = 0;
            skillName = template.SkillName;
            gold = 0;
            comment = string.Empty;
            isLearned = false;
            internalId = -1;
            spDost = template.spCost;
            sp = 0;
            triggerRate = (float)template.triggerRate;
            priority = template.ReleaseWeight;
            plusFactor = (float)template.plusFactor;
            percentFactor = (float)template.percentFactor;
            valueTypeFlag = template.valueTypeFlag;
            lForce = (float)template.lForce;
            durationTurn = (float)template.durationTurn;
            skillClassId = (SkillClassId)(template.SCId);
            coolDown = (float)template.CDTime;
            cd = (float)template.cd;
            if (template.enable.HasValue)
            {
                enable = template.enable.Value;
            }
            else
            {
                enable = false;
            }
            if (template.isSelfOnly.HasValue)
            {
                isSelfOnly = template.isSelfOnly.Value;
            }
            else
            {
                isSelfOnly = false;
            }
            epExpend = template.maxLevel;
            probability = (float)template.probability;
            chooseParam = template.chooseParam;
            buttonLabel = template.buttonLabel;
        }
        
        /// <summary>
        /// 获取属性ID
        /// </summary>
        static public DictPropEnum GetPropIdFromBFId(DictBuffFactorEnum buffFactorId)
        {
            // Any buff factor not listed below maps to Exp.
            switch (buffFactorId)
            {
                case DictBuffFactorEnum.ARMOR:
                    return DictPropEnum.PhyDEF;
                case DictBuffFactorEnum.MAX_BLOOD:
                    return DictPropEnum.HP;
                case DictBuffFactorEnum.PHYSICS_POWER:
                    return DictPropEnum.PhyATK;
                case DictBuffFactorEnum.MAGIC_POWER:
                    return DictPropEnum.MagATK;
                case DictBuffFactorEnum.MAGIC_CRIT:
                    return DictPropEnum.MagCrit;
                case DictBuffFactorEnum.PHYSICS_CRIT:
                    return DictPropEnum.PhyCrit;
                case DictBuffFactorEnum.MAGIC_DEFENCE:
                    return DictPropEnum.MagDEF;
                case DictBuffFactorEnum.DODGE:
                    return DictPropEnum.EVA;
                case DictBuffFactorEnum.AGILITY:
                    return DictPropEnum.AGI;
                case DictBuffFactorEnum.INTELLIGENCE:
                    return DictPropEnum.INT;
                case DictBuffFactorEnum.STRENGTH:
                    return DictPropEnum.STR;
                case DictBuffFactorEnum.BLOOD_SUCK:
                    return DictPropEnum.VamprieLevel;
                case DictBuffFactorEnum.PHYSICS_PIERCE:
                    return DictPropEnum.PhyDEFIgnore;
                case DictBuffFactorEnum.MAGIC_PIERCE:
                    return DictPropEnum.MagDEFIgnore;
                default:
                    return DictPropEnum.Exp;
            }
        }
        
        /// <summary>
        /// Ignored unless the instance belongs to this skill's hero. When the level row is found it
        /// supplies sp, gold and comment; when it is missing, those keep their earlier values.
        /// </summary>
        public void SetData(Com.Cyvenex.H1.DbModel.InstHeroSkill tiSkill)
        {
            if (heroId == tiSkill.HeroId.Value)
            {
                isLearned = true;
                currentLevel = tiSkill.HSLevel;
                internalId = tiSkill.Id;
                DictHeroSkillLevel skillLevel = DictHeroSkillLevelBlo.GetSkillLevel(skillId, currentLevel);
                if (skillLevel != null)
                {
                    sp = skillLevel.sp;
                    gold = skillLevel.CostGold;
                    comment = skillLevel.LevelDesc;
                }
                if (skillClassId == SkillClassId.BEFORE_BATTLE_SKILL)
                {
                    List<DictHeroSkillBuff> skillBuffs = DictHeroSkillBuffBlo.GetBuffsByHeroSkillId(skillId);
                    foreach (DictHeroSkillBuff buff in skillBuffs)
                    {
                        List<DictHeroSkillBuffFactor> buffFactorList = DictHeroSkillBuffFactorBlo.GetFactors(buff.HSBId);
                        foreach (DictHeroSkillBuffFactor buffFactorData in buffFactorList)
                        {
                            int buffTypeId = (int)GetPropIdFromBFId((DictBuffFactorEnum)buffFactorData.BFId);
                            // The value grows linearly with level: default 10 and growth 2 at
                            // level 3 give 16. If two factors map to the same property, the later
                            // one overwrites the earlier instead of adding to it.
                            float value = (float)(buffFactorData.DefaultBFNum + currentLevel * buffFactorData.GrowUpNum);
                            // Factors whose mapped property id is 0 are left out.
                            if (buffTypeId != 0)
                            {
                                if (skillBuffValues.ContainsKey(buffTypeId))
                                {
                                    skillBuffValues[buffTypeId] = value;
                                }
                                else
                                {
                                    skillBuffValues.Add(buffTypeId, value);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors the database overload but reads IHSId as the internal id.
        /// </summary>
        public void SetData(Com.Cyvenex.H1.Communication.InstHeroSkill tiSkill)
        {
            if (heroId == tiSkill.HeroId)
            {
                isLearned = true;
                currentLevel = tiSkill.HSLevel;
                internalId = tiSkill.IHSId;
                DictHeroSkillLevel skillLevel = DictHeroSkillLevelBlo.GetSkillLevel(skillId, currentLevel);
                if (skillLevel != null)
                {
                    sp = skillLevel.sp;
                    gold = skillLevel.CostGold;
                    comment = skillLevel.LevelDesc;
                }
                if (skillClassId == SkillClassId.BEFORE_BATTLE_SKILL)
                {
                    List<DictHeroSkillBuff> skillBuffs = DictHeroSkillBuffBlo.GetBuffsByHeroSkillId(skillId);
                    foreach (DictHeroSkillBuff buff in skillBuffs)
                    {
                        List<DictHeroSkillBuffFactor> buffFactorList = DictHeroSkillBuffFactorBlo.GetFactors(buff.HSBId);
                        foreach (var buffFactorData in buffFactorList)
                        {
                            int buffTypeId = (int)GetPropIdFromBFId((DictBuffFactorEnum)buffFactorData.BFId);
                            float value = (float)(buffFactorData.DefaultBFNum + currentLevel * buffFactorData.GrowUpNum);
                            if (buffTypeId != 0)
                            {
                                if (skillBuffValues.ContainsKey(buffTypeId))
                                {
                                    skillBuffValues[buffTypeId] = value;
                                }
                                else
                                {
                                    skillBuffValues.Add(buffTypeId, value);
                                }
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Level 0 is ignored, so an unset enemy skill stays as constructed. Only sp and isLearned
        /// depend on the level row; gold and comment are not touched.
        /// </summary>
        public void SetEnemySkillLevel (int _level)
        {
            if(_level == 0)
            {
                return;
            }
            currentLevel = _level; 
            DictHeroSkillLevel skillLevel = DictHeroSkillLevelBlo.GetSkillLevel(skillId, currentLevel);
            if (skillLevel != null)
            {
                sp = skillLevel.sp;
                isLearned = true;
            }
            
        }
        
        /// <summary>
        /// Does nothing for unlearned skills. The gold charged is the cost loaded for the level
        /// being left, taken before currentLevel rises; the new level's row then supplies the next
        /// cost, points and description.
        /// </summary>
        public void LevelUp()
        {
            if (isLearned)
            {
                StaticData.userData.AddMoney(-gold);
                currentLevel++;
                 StaticData.userData.SkillUpgrade();

                DictHeroSkillLevel skillLevel = DictHeroSkillLevelBlo.GetSkillLevel(skillId, currentLevel);
                sp = skillLevel.sp;
                gold = skillLevel.CostGold;
                comment = skillLevel.LevelDesc;

                // Tells the owning hero about the upgrade and passes this skill's maxLevel.
                UIHero.GetHeroById(heroId).ATTR_SkillUpgrae(maxLevel);
            }
        }


        /// <summary>
        /// The five properties below are aliases. ࡗ, ࡶ and ࢎ read skillId, currentLevel and
        /// valueTypeFlag, and bvd reads and writes isLearned. bvf returns the skillBuffValues
        /// dictionary itself, so changes through it reach this skill.
        /// </summary>
        public int ࡗ
        {
            get { return skillId; }
        }

        public int ࡶ
        {
            get { return currentLevel; }
        }

        public bool bvd
        {
            get { return isLearned; }
            set { isLearned = value; }
        }

        public Dictionary<int, float> bvf
        {
            get { return skillBuffValues; }
        }

        public int ࢎ
        {
            get { return valueTypeFlag; }
        }
    }
}
