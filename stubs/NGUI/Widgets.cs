// Stand-in for the NGUI widgets: labels, sprites, textures, panels, inputs and bars keep what the game writes; nothing is drawn.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
    Color mColor = Color.white;
    int mWidth = 100;
    int mHeight = 100;
    int mDepth;
    Texture mTexture;

    public Color color
    {
        get { return mColor; }
        set { mColor = value; }
    }

    public float alpha
    {
        get { return mColor.a; }
        set { mColor.a = value; }
    }

    public int width
    {
        get { return mWidth; }
        set { mWidth = value; }
    }

    public int height
    {
        get { return mHeight; }
        set { mHeight = value; }
    }

    public int depth
    {
        get { return mDepth; }
        set { mDepth = value; }
    }

    public Texture mainTexture
    {
        get { return mTexture; }
        set { mTexture = value; }
    }

    public void SetDimensions(int w, int h)
    {
        mWidth = w;
        mHeight = h;
    }

    // The art's own size is unknown here, so the size stays as it is.
    public void MakePixelPerfect() { }
}

public class UILabel : UIWidget
{
    string mText = "";
    UIFont mFont;

    public string text
    {
        get { return mText; }
        set { mText = value; }
    }

    public UIFont font
    {
        get { return mFont; }
        set { mFont = value; }
    }
}

public class UISprite : UIWidget
{
    string mSpriteName = "";
    UIAtlas mAtlas;

    public string spriteName
    {
        get { return mSpriteName; }
        set { mSpriteName = value; }
    }

    public UIAtlas atlas
    {
        get { return mAtlas; }
        set { mAtlas = value; }
    }
}

public class UITexture : UIWidget
{
    Rect mRect = new Rect(0f, 0f, 1f, 1f);

    public Rect uvRect
    {
        get { return mRect; }
        set { mRect = value; }
    }
}

/// <summary>
/// Nothing sets the material here, so spriteMaterial is always null in this stub, while an NGUI
/// atlas returns the material it was given.
/// </summary>
public class UIAtlas : MonoBehaviour
{
    Material material;

    public Material spriteMaterial
    {
        get { return material; }
    }
}

public class UIFont : MonoBehaviour
{
}

public class UIPanel : MonoBehaviour
{
    public enum RenderQueue
    {
        Automatic,
        StartAt,
    }

    float mAlpha = 1f;
    Vector2 mClipOffset = Vector2.zero;
    // The clipped area's size.
    Vector2 mClipSize = Vector2.zero;

    public int layerNum;
    public RenderQueue mIsCustomRQ = RenderQueue.Automatic;
    public int mRQ;
    public int mStartingRenderQueue = 3000;

    public float alpha
    {
        get { return mAlpha; }
        set { mAlpha = value; }
    }

    public Vector2 clipOffset
    {
        get { return mClipOffset; }
        set { mClipOffset = value; }
    }

    public float width
    {
        get { return mClipSize.x; }
    }

    public float height
    {
        get { return mClipSize.y; }
    }
}

public class UIInput : MonoBehaviour
{
    string mValue = "";
    string mDefaultText = "";

    // What the player typed.
    public string value
    {
        get { return mValue; }
        set { mValue = value ?? ""; }
    }

    public string defaultText
    {
        get { return mDefaultText; }
        set { mDefaultText = value; }
    }
}

public class UIProgressBar : MonoBehaviour
{
    float mValue = 1f;

    // Between 0 and 1.
    public float value
    {
        get { return mValue; }
        set { mValue = Mathf.Clamp01(value); }
    }
}

public class UISlider : UIProgressBar
{
    public UIWidget foreground;
    public UIWidget background;

    public float sliderValue
    {
        get { return value; }
        set { this.value = value; }
    }
}

public class UIScrollBar : UISlider
{
    public float mScroll;
}
