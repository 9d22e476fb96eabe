/*
 * Holds the widgets of a guard speech bubble, shows either the left or the right portrait, and
 * passes portrait clicks to one optional delegate.
 */
using UnityEngine;

public class GuardSpeakKit : MonoBehaviour {

    public UITexture leftImage;
    public UITexture rightImage;

	public UILabel content;
	public UISprite bg;
     
    public delegate void GirlClick();

    public GirlClick girlClick;
	
    public void ClickGirl()
    {
        if (girlClick != null)
            girlClick();
    }

    public static GuardSpeakKit GetGuardSpeak()
    {

        // Returns the component on the loaded prefab asset rather than on a scene instance. If the
        // path does not load as a GameObject, pefab is null and GetComponent throws.
        GameObject pefab = Resources.Load("UI/Guard/GuardSpeek") as GameObject;
        return pefab.GetComponent<GuardSpeakKit>();
    }

    public void SetDirection(bool isLeft)
    {
        if (isLeft)
        {
            leftImage.gameObject.SetActive(true);
            rightImage.gameObject.SetActive(false);
        }
        else
        {
            leftImage.gameObject.SetActive(false);
            rightImage.gameObject.SetActive(true);
        }
    }
}
