using System.Collections.Generic;
using UnityEngine;

namespace Battle
{
    /// <summary>
    /// 链式飞行技能: after each hit the projectile turns to the nearest other character of the
    /// step's side, until it has hit as often as its projectile row allows or nobody is left.
    /// </summary>
    public class ClainProjectSkill : SingleProjectSkill
    {
        protected Dictionary<SkillProjector, List<BattleCharactor>> hitChs = new Dictionary<SkillProjector, List<BattleCharactor>>();

        public override void ProjectEffect(BattleCharactor target, SkillProjector projector)
        {
            BattleOnceCast onceCast = projector.onceCast;
            if (projector.hitCount == 0 || !hitChs.ContainsKey(projector))
            {
                hitChs[projector] = new List<BattleCharactor>();
            }
            hitChs[projector].Add(target);
            base.ProjectEffect(target, projector);

            BattleCharactor next = null;
            foreach (BattleCharactor bc in factory.GetCharactors(GetCorrectCamp(onceCast.camp)))
            {
                if (bc == target || !CanChainTo(bc, hitChs[projector]))
                {
                    continue;
                }
                if (next == null || Mathf.Abs(bc.pPosition.x - target.pPosition.x) < Mathf.Abs(next.pPosition.x - target.pPosition.x))
                {
                    next = bc;
                }
            }
            if (next == null)
            {
                // hitCount goes up once more after this, which ends the chain.
                projector.hitCount = projector.maxHitCount;
                return;
            }
            projector.ResetOriginCh(target);
            projector.target = next;
            projector.targetPoint = next.GetPoint(BufferPositionType.BODY);
            projector.CorrectDirection();
        }

        protected virtual bool CanChainTo(BattleCharactor bc, List<BattleCharactor> hitList)
        {
            return true;
        }
    }
}
