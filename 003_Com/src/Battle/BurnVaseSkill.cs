namespace Battle
{
    /// <summary>
    /// 焚烧圣甕. Behaves exactly like ImmediateSkill; its rows carry the burning buffers.
    /// </summary>
    public class BurnVaseSkill : ImmediateSkill
    {
    }
}
