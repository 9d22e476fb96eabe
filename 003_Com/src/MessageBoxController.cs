/*
 * Drives a one-button message box. Init fills in the text and the timeout flag, and Click closes
 * the box, first asking NetManager to resend the timed-out HTTP request when that flag is set.
 */
using UnityEngine;

public class MessageBoxController : MonoBehaviour
{
    public UILabel mContent;
    public GameObject mClick;
    public UILabel btnText;
    public bool isNetError;

    void OnEnable()
    {
        // Runs on every enable, so the button label is refreshed each time the box becomes active.
        btnText.text = LanguageTools.GetText(2010);
    }

    public void Init(string content, bool bNetTimeOutError)
    {
        mContent.text = content;
        isNetError = bNetTimeOutError;
    }

    public void Click()
    {
        if(isNetError)
        {
            NetManager.instance.HttpTimeOutResend();
            Destroy(base.gameObject);
        }
        else
        {     
            Destroy(base.gameObject);
        }
        
    }
}
