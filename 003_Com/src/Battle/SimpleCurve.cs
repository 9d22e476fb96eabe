using UnityEngine;

namespace Battle
{
    /// <summary>
    /// Piecewise linear curve through points ordered by x; outside the points it holds the end
    /// values.
    /// </summary>
    [System.Serializable]
    public class SimpleCurve
    {
        public Vector2[] points;

        public float Evaluate(float time)
        {
            if (points == null || points.Length == 0)
            {
                return 0;
            }
            if (time <= points[0].x)
            {
                return points[0].y;
            }
            for (int i = 1; i < points.Length; i++)
            {
                if (time <= points[i].x)
                {
                    Vector2 from = points[i - 1];
                    Vector2 to = points[i];
                    return from.y + (to.y - from.y) * (time - from.x) / (to.x - from.x);
                }
            }
            return points[points.Length - 1].y;
        }
    }
}
