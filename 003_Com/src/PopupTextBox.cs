/*
 * Shows a text, waits one second, then fades the object from full to zero alpha with TweenAlpha;
 * OnTweenAlphaDone destroys the whole popup.
 */
using UnityEngine;

public class PopupTextBox : MonoBehaviour
{
    public GameObject mContent;

    public void Init(string str)
    {
        mContent.GetComponent<UILabel>().text = str;
        // Invoke looks up StartTween by name, so renaming that method silently stops the fade.
        Invoke("StartTween", 1f);
    }

    private void StartTween()
    {
        GetComponent<TweenAlpha>().from = 1f;
        GetComponent<TweenAlpha>().to = 0f;
        GetComponent<TweenAlpha>().ResetToBeginning();
        (GetComponent<TweenAlpha>()).enabled = true;
    }

    public void OnTweenAlphaDone()
    {
        Destroy(base.gameObject);
    }
}
