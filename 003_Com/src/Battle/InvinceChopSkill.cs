namespace Battle
{
    /// <summary>
    /// 无敌劈砍: the caster is immune to physics and magic damage while this skill is being cast.
    /// </summary>
    public class InvinceChopSkill : ImmediateSkill
    {
        /// <summary>
        /// Records whether this skill's +1 is currently applied, so each counter moves once in each
        /// direction.
        /// </summary>
        private bool invincible;

        public override void BeginCast()
        {
            // Immunity is set before the base cast starts, so the cast begins already protected.
            SetInvincible(true);
            base.BeginCast();
        }

        protected override void EndCast()
        {
            SetInvincible(false);
            base.EndCast();
        }

        public override void Interrupt()
        {
            SetInvincible(false);
            base.Interrupt();
        }

        public override void Disturb()
        {
            SetInvincible(false);
            base.Disturb();
        }

        public override void ClearObj()
        {
            SetInvincible(false);
            base.ClearObj();
        }

        private void SetInvincible(bool b)
        {
            // EndCast, Interrupt, Disturb and ClearObj can all run for one cast. Without this
            // guard each would subtract again and wipe immunity granted by other sources.
            if (invincible == b)
            {
                return;
            }
            invincible = b;
            int change = b ? 1 : -1;
            // Counters rather than flags, so immunity from other sources stacks with this one.
            attacker.pPhysicsImmunity += change;
            attacker.pMagicImmunity += change;
        }
    }
}
