namespace Battle
{
    /// <summary>
    /// 多方向爆炸性飞行技能: one bursting projectile at each selected target.
    /// </summary>
    public class MultiProjectAoeSkill : ProjectAoeSkill
    {
        protected override void Cast0(BattleOnceCast onceSkill)
        {
            SelectTarget(onceSkill);
            // A step with no projectile row takes effect on every target at once. Otherwise one
            // projectile is fired per target, and none if the list is empty.
            if (onceSkill.projectIndex < 0)
            {
                ExportHandle(onceSkill, eventTarget);
                return;
            }
            foreach (BattleCharactor target in eventTarget)
            {
                Shoot(onceSkill, target);
            }
        }
    }
}
