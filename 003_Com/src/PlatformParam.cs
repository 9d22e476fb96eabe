/// <summary>
/// Reads the platform number from the PlatformParm text resource on first access, parses it,
/// unloads the asset and caches it; -1 in cachedPlatform means not loaded yet.
/// </summary>
public class PlatformParam
{
    public static int cachedPlatform = -1;

    public static int Channel = 1;

    public static int Platform
    {
        get
        {
            if (cachedPlatform != -1)
            {
                return cachedPlatform;
            }
            UnityEngine.TextAsset textAsset = UnityEngine.Resources.Load("PlatformParm") as UnityEngine.TextAsset;
            string text = textAsset.text;
            cachedPlatform = int.Parse(text);
            UnityEngine.Resources.UnloadAsset(textAsset);
            return cachedPlatform;
        }
    }
}
