using System.Collections.Generic;
using UI;

namespace Battle
{
    /// <summary>
    /// 战斗角色数据: one hero or enemy as it enters a battle, built from its UIHero. hp and energy
    /// start full; callers may lower them (expedition, mineral attack) before the battle.
    /// </summary>
    public class CharactorData
    {
        public int base_charactor;                      //英雄ID
        public string pName;                            //角色名称
        public string pFile;                            //模型编号
        public string icon;                             //头像
        public int quality;                             //品质
        public int num_star;                            //星级
        public int pLevel;                              //等级
        public int current_exp;                         //当前经验
        public int max_exp;                             //升级经验
        public bool pIsMelee;                           //是否近战职业
        public AttributeType pAttributeType;            //主属性
        public PositionType pPositionType;              //位置类型
        public float hp;                                //当前HP
        public float maxHp;                             //最大HP
        public float energy;                            //怒气
        public float maxEnergy;                         //最大怒气
        public float pStrength;
        public float pIntelligence;
        public float pAgility;
        public float pPhysicsAttack;
        public float pMagicAttack;
        public float pPhysicsDefense;
        public float pMagicDefense;
        public float pPhysicsCrit;
        public float pMagicCrit;
        public int pHpRestore;
        public int pEnergyRestore;
        public float pVampireRatio;
        public float pMoveSpeed;
        public float pArmorIgnore;
        public float pMagicArmorIgnore;
        public float pTreatUp;
        public float pDodge;
        public string pCastSoundEffect;
        public long pArenaCombat;
        public bool pIsBoss;
        public float pWidth = 30f;
        public float pHeight = 138f;
        public SkillData[] pSkills;                     //0为大招，1为普通攻击
        public int[] pSkillLevels;

        public int ࠏ
        {
            get { return base_charactor; }
        }

        public CharactorData(UIHero hero)
        {
            base_charactor = hero.HeroId;
            pName = hero.HeroName;
            pFile = hero.modelName;
            icon = hero.iconName;
            quality = hero.Quality;
            num_star = hero.Star;
            pLevel = hero.Level;
            current_exp = hero.Exp;
            max_exp = hero.levelUpExp;
            // Only FRONT counts as melee; every other position is ranged.
            pIsMelee = hero.Position == PositionType.FRONT;
            pAttributeType = hero.MainAttribute;
            pPositionType = hero.Position;
            // Base plus bonus; hp starts equal to this and callers may lower it later.
            maxHp = hero.Hp + hero.HpAdd;
            hp = maxHp;
            // 1000 less both reductions, e.g. 100 and 50 give 950. Nothing clamps the result.
            maxEnergy = 1000f - (hero.MaxEnergyLess + hero.MaxEnergyLessAdd);
            // Energy starts at zero, not at maxEnergy.
            energy = 0;
            pStrength = hero.Strength + hero.StrengthAdd;
            pIntelligence = hero.Intelligence + hero.IntelligenceAdd;
            pAgility = hero.Agility + hero.AgilityAdd;
            pPhysicsAttack = hero.PhyAtk + hero.PhyAtkAdd;
            pMagicAttack = hero.MagAtk + hero.MagAtkAdd;
            pPhysicsDefense = hero.PhyDef + hero.PhyDefAdd;
            pMagicDefense = hero.MagDef + hero.MagDefAdd;
            pPhysicsCrit = hero.PhyCrit + hero.PhyCritAdd;
            pMagicCrit = hero.MagCrit + hero.MagCritAdd;
            // The (int) cast drops any fraction of the sum, e.g. 16.3 becomes 16.
            pHpRestore = (int)(hero.HpRestore + hero.HpRestoreAdd);
            pEnergyRestore = (int)(hero.EnergyRestore + hero.EnergyRestoreAdd);
            pVampireRatio = hero.VampireLevel + hero.VampireLevelAdd;
            pMoveSpeed = hero.moveSpeed;
            pArmorIgnore = hero.PhyDefIgnore + hero.PhyDefIgnoreAdd;
            pMagicArmorIgnore = hero.MagDefIgnore + hero.MagDefIgnoreAdd;
            pTreatUp = hero.TreatUp + hero.TreatUpAdd;
            pDodge = hero.Eva + hero.EvaAdd;
            pArenaCombat = hero.fightScore;
            pIsBoss = hero.isBoss;

            // Slots 0 and 1 (ultimate and default attack) are always taken; later slots only once
            // learned.
            List<SkillData> skills = new List<SkillData>();
            List<int> levels = new List<int>();
            for (int i = 0; i < hero.skills.Length; i++)
            {
                UIHeroSkill skill = hero.skills[i];
                SkillData data;
                // Null entries are always skipped; entries after ATTACK are skipped unless
                // learned.
                if (skill == null || (i > (int)CharaSkillConstants.ATTACK && !skill.isLearned))
                {
                    continue;
                }
                // An id missing from the cache drops both the skill and its level. The two arrays
                // stay the same length and aligned, but later skills move down, so pSkills[0] is
                // the ultimate only when its id was found.
                if (BattleDataCache.skillDatas.TryGetValue(skill.skillId, out data))
                {
                    skills.Add(data);
                    levels.Add(skill.currentLevel);
                }
            }
            pSkills = skills.ToArray();
            pSkillLevels = levels.ToArray();
        }
    }
}
