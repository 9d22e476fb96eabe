/*
 * Drives a one-button box whose Click calls the listener given to Init and never closes the box
 * itself. Init must run before any click, because listener is set nowhere else.
 */
using UnityEngine;

public class MessageBoxDelegateCtrl : MonoBehaviour
{
    public UILabel mContent;
    public GameObject mClick;
    public UILabel btnText;
    private ClickListener listener;

    void OnEnable()
    {
        btnText.text = LanguageTools.GetText(2010);
    }

    public void Init(string content, ClickListener listener)
    {
        mContent.text = content;
        this.listener = listener;
    }

    public void Click()
    {
        this.listener();
    }

    public delegate void ClickListener(); 
}
