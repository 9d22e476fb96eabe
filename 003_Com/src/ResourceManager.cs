using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Keeps the vector-animation (swf) files in use, each loaded once however many users share it,
/// and runs the coroutines that must go on when the page that starts them is hidden.
/// </summary>
public class ResourceManager : MonoBehaviour
{
    // A hero's clips are "Heros/<hero>.swf:<clip>"; like an effect's, its file is the part before ".swf:".
    private const string HeroSwfPath = "Heros/";

    private static ResourceManager _instance;

    private readonly Dictionary<string, Object> _swfs = new Dictionary<string, Object>();
    private readonly Dictionary<string, int> _swfUsers = new Dictionary<string, int>();

    public static ResourceManager GetInstance()
    {
        if (_instance == null)
        {
            _instance = new GameObject("ResourceManager").AddComponent<ResourceManager>();
        }
        return _instance;
    }

    public void LoadSwf(string path)
    {
        int users;
        if (!_swfUsers.TryGetValue(path, out users))
        {
            _swfs[path] = Resources.Load(path);
        }
        _swfUsers[path] = users + 1;
    }

    public void UnloadSwf(string path)
    {
        int users;
        if (!_swfUsers.TryGetValue(path, out users))
        {
            return;
        }
        if (users > 1)
        {
            _swfUsers[path] = users - 1;
            return;
        }
        Resources.UnloadAsset(_swfs[path]);
        _swfs.Remove(path);
        _swfUsers.Remove(path);
    }

    public void UnloadAllSwf()
    {
        foreach (Object swf in _swfs.Values)
        {
            Resources.UnloadAsset(swf);
        }
        _swfs.Clear();
        _swfUsers.Clear();
    }

    public void LoadSwfHero(string heroName)
    {
        LoadSwf(HeroSwfPath + heroName);
    }

    public void UnloadSwfHero(string heroName)
    {
        UnloadSwf(HeroSwfPath + heroName);
    }

    public void DeleteHeroArtTexture(string imageName)
    {
        Resources.UnloadAsset(TextureLoader.Instance.LoadArt(imageName));
    }
}
