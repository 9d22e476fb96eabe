/*
 * Delegate signatures the battle code uses for dialog end, projector hits on one or many targets,
 * projector disappearance and timeouts.
 */
using System.Collections.Generic;

namespace Battle
{
	public delegate void DialogOver ();
	public delegate void OnColliderAll (List<BattleCharactor> targets, SkillProjector projector);
	public delegate void OnColliderOne (BattleCharactor target, SkillProjector projector);
	public delegate void OnDisappear (SkillProjector projector);
	public delegate void TimeoverCallback ();
}
