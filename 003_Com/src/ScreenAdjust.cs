using UnityEngine;

public static class ScreenAdjust
{
    /// <summary>
    /// A new Vector2 is built on every read, so it always gives the current Screen.width and
    /// Screen.height.
    /// </summary>
    public static Vector2 screenSize
    {
        get { return new Vector2(Screen.width, Screen.height); }
    }
}
