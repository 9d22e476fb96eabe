namespace Battle
{
    /// <summary>
    /// 被动技能: never cast by choice. Without an extra trigger its steps take effect as each wave
    /// begins; a DEAD trigger goes off through DeadCast.
    /// </summary>
    public class PassitiveSkill : BattleSkill
    {
        public override bool IsReady
        {
            get { return false; }
        }

        public override void Load()
        {
            base.Load();
            if (pTrigger == ExtraTrigger.NONE)
            {
                foreach (BattleOnceCast onceCast in eventOnceSkill)
                {
                    CastOnce(onceCast);
                }
            }
        }
    }
}
