// Stand-in for NGUI's helpers: NGUITools, NGUIMath, RealTime (the engine's unscaled time).
using UnityEngine;

public static class NGUITools
{
    // Music on (1) or off (0).
    public static float BGMActive { get; set; } = 1f;

    // The first T on the object or on one of its parents.
    public static T FindInParents<T>(Transform trans) where T : Component
    {
        for (Transform t = trans; t != null; t = t.parent)
        {
            T found = t.GetComponent<T>();
            if (found != null)
                return found;
        }
        return null;
    }
}

public static class NGUIMath
{
    // Moves from towards to, the farther the stronger the spring and the longer the time; never past to.
    public static Vector3 SpringLerp(Vector3 from, Vector3 to, float strength, float deltaTime)
    {
        float factor = 1f - (float)System.Math.Exp(-strength * deltaTime);
        return from + (to - from) * Mathf.Clamp01(factor);
    }
}

// Time that Time.timeScale does not scale.
public static class RealTime
{
    public static float deltaTime
    {
        get { return Time.unscaledDeltaTime; }
    }
}
