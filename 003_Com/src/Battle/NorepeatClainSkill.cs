using System.Collections.Generic;

namespace Battle
{
    /// <summary>
    /// 不重复的链式碰撞技能: a chain that never hits the same character twice.
    /// </summary>
    public class NorepeatClainSkill : ClainProjectSkill
    {
        protected override bool CanChainTo(BattleCharactor bc, List<BattleCharactor> hitList)
        {
            return !hitList.Contains(bc);
        }
    }
}
