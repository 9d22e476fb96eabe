/*
 * Drives a two-button box that reports the choice through one MessageBoxDelegate: the confirm
 * handler passes true and the cancel handler false. The five-argument Init binds texts and
 * handlers, and the shorter Inits forward to it. Neither handler closes the box.
 */
using UnityEngine;

public class MessageBoxWidth2BtnController : MonoBehaviour
{
    public UILabel mContent;
    public GameObject mClickCancel;
    public GameObject mClickConfirm;
    public UILabel mCancelText;
    public UILabel mConfirmText;
    private BoxManager.MessageBoxDelegate selectCallback;

    public void Init(string strText, string strConfirm, string strCancel, bool bConfirmRight, BoxManager.MessageBoxDelegate c)
    {
        mContent.text = strText;
        selectCallback = c;
        // When false, both texts and handlers are swapped: mCancelText shows strConfirm and
        // mClickCancel reports true, while mConfirmText shows strCancel and mClickConfirm reports
        // false.
        if (bConfirmRight)
        {
            mCancelText.text = strCancel;
            mConfirmText.text = strConfirm;
            UIEventListener.Get(mClickConfirm).onClick = OnConfirmClick;
            UIEventListener.Get(mClickCancel).onClick = OnCancelClick;
        }
        else
        {
            mCancelText.text = strConfirm;
            mConfirmText.text = strCancel;
            UIEventListener.Get(mClickConfirm).onClick = OnCancelClick;
            UIEventListener.Get(mClickCancel).onClick = OnConfirmClick;
        }
    }

    public void Init(string strConfirm, string strCancel, string strText, BoxManager.MessageBoxDelegate c)
    {
        // Positional forwarding puts strConfirm in the body, strCancel in the confirm slot and
        // strText in the cancel slot.
        Init(strConfirm, strCancel, strText, false, c);
    }

    public void Init(string question, BoxManager.MessageBoxDelegate c)
    {
        // Trace: the body is question, the confirm slot gets 2010 and the cancel slot 4001, so
        // after the swap mCancelText shows 2010 and reports true.
        Init(question, LanguageTools.GetText(2010), LanguageTools.GetText(4001), c);
    }

    public void OnConfirmClick(GameObject obj)
    {
        selectCallback(true);
    }

    public void OnCancelClick(GameObject obj)
    {
        selectCallback(false);
    }
}
