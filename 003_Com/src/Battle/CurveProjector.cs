namespace Battle
{
    using UnityEngine;

    /// <summary>
    /// Projectile that flies along a three-key curve from start to end. It arcs higher the further
    /// it has to travel.
    /// </summary>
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
            Vector3 start = m_StartPosition;
            ks[0] = new Keyframe(0f, start.y);

            // The peak height grows 250 for every 1000 of horizontal distance. Example: 2000 apart
            // from y 0 gives a peak of 500.
            float heigtheatCurveValue = Mathf.Abs(m_EndPosition.x - start.x) / lengthForChangeCurveSlope * lenghtForCurveOne + start.y;

            ks[1] = new Keyframe(0.5f, heigtheatCurveValue, 0, 0);
            ks[2] = new Keyframe(1, m_EndPosition.y);
            curve = new AnimationCurve(ks);
            // Only the end keys are smoothed; the middle key keeps flat tangents so the peak stays
            // level.
            curve.SmoothTangents(0, 0);
            curve.SmoothTangents(2, 0);

            if (m_EndPosition.x < m_StartPosition.x)
            {
                // Flips the speed so x moves toward a target on the left.
                m_MoveSpeed = -m_MoveSpeed;
            }
        }

        public override void Init(BattleCharactor theSkillOwner, BattleCharactor target, BattleOnceCast refSkill)
        {
            base.Init(theSkillOwner, target, refSkill);
            SetCurve();
        }

        public override void Move(float deltaTime)
        {
            switch (m_CollideType)
            {
                case ProjectCollideType.SOURCE_TO_TARGET:
                    CorrectCurve();
                    break;
                case ProjectCollideType.POSITION_TARGET:
                    break;
                case ProjectCollideType.DIRECTION_ONCE:
                    break;
                case ProjectCollideType.EXTRA_MOVE:
                    if (bBack)
                    {
                        // On the way back it flies straight along its facing and skips the curve.
                        transform.localPosition = m_HomeLocalPosition + transform.right * (m_MoveSpeed * deltaTime);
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
            float distance = m_HomeLocalPosition.x + m_MoveSpeed * interval;
            float percent = 0;
            // When start and end x are equal, percent stays 0 to avoid dividing by zero.
            if (m_StartPosition.x != m_EndPosition.x)
            {
                percent = (distance - m_StartPosition.x) / (m_EndPosition.x - m_StartPosition.x);
            }

            float newY = curve.Evaluate(percent);
            transform.localPosition = new Vector3(distance, newY, transform.localPosition.z);
            if (m_HomeLocalPosition.x != distance)
            {
                // Faces the path by the slope of the last step; flipping the y scale keeps the
                // sprite upright when it points left.
                float angle = Mathf.Atan((newY - m_HomeLocalPosition.y) / (distance - m_HomeLocalPosition.x)) * Mathf.Rad2Deg;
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
            // Rebuilds the peak and end keys only when the target has moved; the start key stays.
            if (CorrectTargetPosition())
            {
                Keyframe[] ks = curve.keys;
                float heigtheatCurveValue = Mathf.Abs(m_EndPosition.x - m_StartPosition.x) / lengthForChangeCurveSlope * lenghtForCurveOne + m_StartPosition.y;
                ks[1] = new Keyframe(0.5f, heigtheatCurveValue, 0, 0);

                ks[2] = new Keyframe(1, m_EndPosition.y);
                curve.keys = ks;
                curve.SmoothTangents(2, 0);
            }
        }
    }
}
