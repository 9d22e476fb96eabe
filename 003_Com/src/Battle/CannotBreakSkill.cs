namespace Battle
{
    /// <summary>
    /// 施法不可打断: hits do not interrupt the caster while this skill is being cast.
    /// </summary>
    public class CannotBreakSkill : ImmediateSkill
    {
        public override void BeginCast()
        {
            attacker.pCanBeInterrupted = false;
            base.BeginCast();
        }

        protected override void EndCast()
        {
            attacker.pCanBeInterrupted = true;
            base.EndCast();
        }

        public override void Interrupt()
        {
            attacker.pCanBeInterrupted = true;
            base.Interrupt();
        }

        public override void ClearObj()
        {
            attacker.pCanBeInterrupted = true;
            base.ClearObj();
        }
    }
}
