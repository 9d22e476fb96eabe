/*
 * Moves a projectile in a straight line along its own right axis each tick, homing on a moving
 * target first for the target-based collide types, and keeps the sprite upright by flipping its y
 * scale when aiming leftward.
 */
using UnityEngine;

namespace Battle
{
	public class LineProjecter : SkillProjector
	{
		public LineProjecter ()
		{
		}
		public override void Move (float t)
		{
			switch (collideType) {
			case ProjectCollideType.SOURCE_TO_TARGET:
				MoveToTargetCh (t);
				break;
			case ProjectCollideType.POSITION_TARGET:
			case ProjectCollideType.DIRECTION_ONCE:
			case ProjectCollideType.PIERCE:
				// lastPoint is the position before this step, set by OrderedUpdate, so each step
				// advances velocity * t from there along the current aim.
				transform.localPosition = lastPoint + transform.right * (velocity * t);
				break;
			case ProjectCollideType.EXTRA_MOVE:
				// After the target has been reached, flight continues along the last aimed
				// direction with no more re-aiming.
				if (reachedTarget) {
					transform.localPosition = lastPoint + transform.right * (velocity * t);
				} else {
					MoveToTargetCh (t);
				}
				break;
			case ProjectCollideType.CLAIN:
				MoveToTargetCh (t);
				break;
			}
		}
		protected virtual void MoveToTargetCh (float t)
		{
			// Re-aims only when CorrectTargetPosition reports that targetPoint actually moved.
			if (CorrectTargetPosition ()) {
				CorrectDirection ();
			}
			transform.localPosition = lastPoint + transform.right * (velocity * t);
		}

		public override void CorrectDirection ()
		{
			Vector3 direction = targetPoint - transform.localPosition;
			// Zeroing z keeps the aim in the x-y plane so the rotation stays flat.
			direction.z = 0;
			transform.right = direction;
			Vector3 up = transform.up;
			// When aiming leftward the sprite would render upside down; a negative y scale keeps it
			// upright, and aiming right gives the positive scale back.
			Vector3 scale = transform.localScale;
			scale.y = up.y < 0 ? -Mathf.Abs (scale.y) : Mathf.Abs (scale.y);
			transform.localScale = scale;
		}
	}
}
