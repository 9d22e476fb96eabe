using UnityEngine;

/// <summary>
/// Loads by name the textures that pages and the battle set: hero art, the portraits of the
/// battle story and the battle backgrounds.
/// </summary>
public class TextureLoader
{
    private const string ArtPath = "Texture/HeroArt/";
    private const string BattleStoryPath = "Texture/BattleStory/";
    private const string BackgroundPath = "Texture/Background/";

    public static readonly TextureLoader Instance = new TextureLoader();

    /// <summary>
    /// Resources keeps a loaded texture, so loading a name again gives the same texture.
    /// </summary>
    public Texture LoadArt(string imageName)
    {
        return Resources.Load<Texture>(ArtPath + imageName);
    }

    public Texture LoadBattleStory(string icon)
    {
        return Resources.Load<Texture>(BattleStoryPath + icon);
    }

    public Texture LoadBackground(string background)
    {
        return Resources.Load<Texture>(BackgroundPath + background);
    }
}
