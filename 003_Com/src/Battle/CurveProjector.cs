/*
 * Flies a skill projectile from startPoint to targetPoint on an arc, where an AnimationCurve maps
 * horizontal progress (0 at start, 1 at target) to height. Init runs the base setup and then
 * SetCurve. Each Move may first re-aim the curve through CorrectCurve, depending on collideType.
 * MoveAlongCurve then steps x from lastPoint, reads y from the curve and turns the transform along
 * the step.
 */
namespace Battle
{
    using UnityEngine;

    public class CurveProjector : SkillProjector
    {
        private const float lenghtForCurveOne = 250f;
        private const float lengthForChangeCurveSlope = 1000f;
        public AnimationCurve curve;

        public CurveProjector()
            : base()
        {

        }

        public void SetCurve()
        {
            Keyframe[] ks = new Keyframe[3];
            Vector3 start = startPoint;
            ks[0] = new Keyframe(0f, start.y);

            // The apex height depends only on horizontal distance and start height. For example,
            // start.y 100 and a gap of 400 give 400 / 1000 * 250 + 100 = 200, whatever the
            // target's height.
            float heigtheatCurveValue = Mathf.Abs(targetPoint.x - start.x) / lengthForChangeCurveSlope * lenghtForCurveOne + start.y;

            ks[1] = new Keyframe(0.5f, heigtheatCurveValue, 0, 0);
            ks[2] = new Keyframe(1, targetPoint.y);
            curve = new AnimationCurve(ks);
            // Only the end keys are smoothed. The middle key keeps its zero tangents, so the arc
            // is flat at its top.
            curve.SmoothTangents(0, 0);
            curve.SmoothTangents(2, 0);

            if (targetPoint.x < startPoint.x)
            {
                // MoveAlongCurve adds velocity to x, so a target on the left needs a negative
                // step. Each call with such a target negates velocity again.
                velocity = -velocity;
            }
        }

        public override void Init(BattleCharactor theSkillOwner, BattleCharactor target, BattleOnceCast refSkill)
        {
            base.Init(theSkillOwner, target, refSkill);
            SetCurve();
        }

        public override void Move(float deltaTime)
        {
            switch (collideType)
            {
                case ProjectCollideType.SOURCE_TO_TARGET:
                    CorrectCurve();
                    break;
                case ProjectCollideType.POSITION_TARGET:
                    break;
                case ProjectCollideType.DIRECTION_ONCE:
                    break;
                case ProjectCollideType.EXTRA_MOVE:
                    // Once the target is reached, the projectile leaves the curve and flies
                    // straight along its facing from lastPoint.
                    if (reachedTarget)
                    {
                        transform.localPosition = lastPoint + transform.right * (velocity * deltaTime);
                        return;
                    }
                    else
                    {
                        CorrectCurve();
                    }
                    break;
                case ProjectCollideType.CLAIN:
                    CorrectCurve();
                    break;
                case ProjectCollideType.PIERCE:
                    break;
            }
            MoveAlongCurve(deltaTime);
        }

        private void MoveAlongCurve(float interval)
        {
            float distance = lastPoint.x + velocity * interval;
            float percent = 0;
            // With start and target at the same x, percent stays 0 and the height is the start
            // key's. Otherwise, start x 0, target x 500 and a new x of 250 give 0.5, the apex key.
            if (startPoint.x != targetPoint.x)
            {
                percent = (distance - startPoint.x) / (targetPoint.x - startPoint.x);
            }

            float newY = curve.Evaluate(percent);
            transform.localPosition = new Vector3(distance, newY, transform.localPosition.z);
            // A step with no change in x is skipped, since it would divide by zero. Atan gives -90
            // to 90 degrees from the slope, and the y flip mirrors the sprite when its right axis
            // points to negative x.
            if (lastPoint.x != distance)
            {
                float angle = Mathf.Atan((newY - lastPoint.y) / (distance - lastPoint.x)) * Mathf.Rad2Deg;
                transform.eulerAngles = new Vector3(0f, 0f, angle);
                if (transform.right.x < 0)
                {
                    transform.localScale = new Vector3(1f, -1f, 1f);
                }
                else
                {
                    transform.localScale = Vector3.one;
                }
            }
        }

        public void CorrectCurve()
        {
            // When CorrectTargetPosition returns true, the apex and end keys are rebuilt from the
            // current targetPoint. The start key and velocity stay as they were.
            if (CorrectTargetPosition())
            {
                Keyframe[] ks = curve.keys;
                float heigtheatCurveValue = Mathf.Abs(targetPoint.x - startPoint.x) / lengthForChangeCurveSlope * lenghtForCurveOne + startPoint.y;
                ks[1] = new Keyframe(0.5f, heigtheatCurveValue, 0, 0);

                ks[2] = new Keyframe(1, targetPoint.y);
                curve.keys = ks;
                curve.SmoothTangents(2, 0);
            }
        }
    }
}
