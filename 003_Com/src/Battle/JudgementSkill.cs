namespace Battle
{
    /// <summary>
    /// 审判. Behaves exactly like ImmediateSkill; its rows pick the targets.
    /// </summary>
    public class JudgementSkill : ImmediateSkill
    {
    }
}
