namespace Battle
{
    /// <summary>
    /// One release step of a skill as a caster uses it: the step's table data plus what the skill
    /// may change for this caster (target side, strategy, motion).
    /// </summary>
    public class BattleOnceCast
    {
        public OnceCast basicInfo;
        public BattleSkill ࡼ;                              //所属技能
        public TargetType camp;                             //作用阵营
        public SkillSelector selectStrategy;
        public PassitiveMotionType motionName;              //目标的被动位移
        public float totalTime;
        public string projectEffSound;
        public bool showMesh;
        public int projectIndex = -1;                       //投射物在技能中的序号

        public BattleOnceCast(BattleSkill skill, OnceCast onceCast)
        {
            ࡼ = skill;
            basicInfo = onceCast;
            selectStrategy = onceCast.skillSelector;
            camp = selectStrategy != null ? selectStrategy.targetType : TargetType.ENERMY;
            motionName = onceCast.passitiveMType;
            totalTime = onceCast.onceMotionBackTime;
        }

        public ProjectData ࡎ
        {
            get { return basicInfo.effectProject; }
        }

        public TargetType ࢫ
        {
            get { return camp; }
        }
    }
}
