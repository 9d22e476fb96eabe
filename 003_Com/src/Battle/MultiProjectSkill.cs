namespace Battle
{
    /// <summary>
    /// 连发技能: one projectile at each selected target.
    /// </summary>
    public class MultiProjectSkill : SingleProjectSkill
    {
        protected override void Cast0(BattleOnceCast onceSkill)
        {
            SelectTarget(onceSkill);
            // Unlike the base Cast0, an empty target list is not returned early, so ExportHandle
            // can receive it empty.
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
