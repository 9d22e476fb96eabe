/*
 * Creates popups by loading a prefab from Resources under UI/Popup, instantiating it under the
 * scene object named Camera, resetting its local position and scale, and passing text or callbacks
 * to the prefab's controller component. One static field tracks a single current box. Most
 * creators destroy the tracked box first and then record the new one, so message boxes replace
 * each other instead of stacking. The order-success toast, auto-sell box, level-up window and
 * unlock windows are never tracked, so CleanAllBox leaves them alone. CreateOneDelMsgBox is
 * tracked but does not clear the previous box first.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class BoxManager : MonoBehaviour
{
    /// <summary>
    /// Callback for two-button boxes: MessageBoxWidth2BtnController passes true from OnConfirmClick
    /// and false from OnCancelClick.
    /// </summary>
    public delegate void MessageBoxDelegate(bool bConfirm);

    /// <summary>
    /// The one box CleanAllBox can reach; each tracking creator overwrites it, so only the most
    /// recently tracked box is held here.
    /// </summary>
    private static GameObject m_currentMsgBox;

    /// <summary>
    /// Destroys only the tracked box, leaving untracked popups and any box whose reference was
    /// already overwritten. Unity's Destroy is deferred to the end of the frame, so the object
    /// still exists for the rest of the current frame.
    /// </summary>
    public static void CleanAllBox()
    {
        if (m_currentMsgBox != null)
        {
            UnityEngine.Object.Destroy(m_currentMsgBox);
        }
    }

    /// <summary>
    /// Replaces the current box and becomes the tracked one, so the next tracked box or CleanAllBox
    /// removes the mask.
    /// </summary>
    public static void CreateNetMask()
    {
        CleanAllBox();
        GameObject obj = Instantiate(Resources.Load("UI/Popup/NetMask")) as GameObject;
        // Assigning transform.parent keeps the world transform, so the next two lines reset local
        // scale and position to put the popup at the Camera object's origin at unit scale. If no
        // active object is named Camera, Find returns null and this line throws.
        obj.transform.parent = GameObject.Find("Camera").transform;
        obj.transform.localScale = Vector3.one;
        obj.transform.localPosition = Vector3.zero;
        m_currentMsgBox = obj;
    }

    /// <summary>
    /// Same as CreateMsgBox(strError): the button only closes the box and does not resend.
    /// </summary>
    public static void CreateNetError(string strError)
    {
        CreateMsgBox(strError);
    }

    public static void CreateNetTimeOut()
    {
        // The true flag makes the box's button ask NetManager to resend the timed-out HTTP request
        // before closing.
        CreateMsgBox(LanguageTools.GetText(0xaf1), true);
    }

    public static void CreateMsgBox(string text, bool bNetTimeOutError)
    {
        CleanAllBox();
        GameObject obj = Instantiate(Resources.Load("UI/Popup/MessageBox")) as GameObject;
        obj.transform.parent = GameObject.Find("Camera").transform;
        obj.transform.localScale = Vector3.one;
        obj.transform.localPosition = Vector3.zero;
        MessageBoxController component = obj.GetComponent<MessageBoxController>();
        component.Init(text, bNetTimeOutError);
        m_currentMsgBox = obj;
    }

    public static void CreateMsgBox(string text)
    {
        CreateMsgBox(text, false);
    }

    /// <summary>
    /// Does not call CleanAllBox, so a box already shown stays on screen, yet this box takes over
    /// the tracked reference. MessageBoxDelegateCtrl.Click does not destroy it, so the listener
    /// decides what the button does.
    /// </summary>
    public static void CreateOneDelMsgBox(string text, MessageBoxDelegateCtrl.ClickListener listener)
    {
        GameObject obj = Instantiate(Resources.Load("UI/Popup/OneDelMsgBox")) as GameObject;
        obj.transform.parent = GameObject.Find("Camera").transform;
        obj.transform.localScale = Vector3.one;
        obj.transform.localPosition = Vector3.zero;
        obj.GetComponent<MessageBoxDelegateCtrl>().Init(text, listener);
        m_currentMsgBox = obj;
    }

    /// <summary>
    /// Tracked, so a later tracked box can destroy it before its fade ends; otherwise PopupTextBox
    /// removes itself after fading.
    /// </summary>
    public static void CreatePopupTextBox(string str)
    {
        CleanAllBox();
        GameObject obj = Instantiate(Resources.Load("UI/Popup/PopupTextBox")) as GameObject;
        obj.transform.parent = GameObject.Find("Camera").transform;
        obj.transform.localScale = Vector3.one;
        obj.transform.localPosition = Vector3.zero;
        obj.GetComponent<PopupTextBox>().Init(str);
        m_currentMsgBox = obj;
    }

    /// <summary>
    /// Same fading prefab as CreatePopupTextBox, but it neither clears nor records the current box,
    /// so it can coexist with message boxes and only its own fade removes it.
    /// </summary>
    public static void CreateOrderSuccess(string strOrder)
    {
        GameObject obj = Instantiate(Resources.Load("UI/Popup/PopupTextBox")) as GameObject;
        obj.transform.parent = GameObject.Find("Camera").transform;
        obj.transform.localScale = Vector3.one;
        obj.transform.localPosition = Vector3.zero;
        obj.GetComponent<PopupTextBox>().Init(strOrder);
    }

    /// <summary>
    /// With bConfirmRight true the labels and handlers stay in place; with false they are swapped,
    /// as traced in MessageBoxWidth2BtnController.Init.
    /// </summary>
    public static void CreateMessageBoxWithCofirmAndCancelButton(string strText, string strConfirm, string strCancel, bool bConfirmRight, MessageBoxDelegate c)
    {
        CleanAllBox();
        GameObject obj = Instantiate(Resources.Load("UI/Popup/MessageBoxWithConfirmAndCancelButton")) as GameObject;
        obj.transform.parent = GameObject.Find("Camera").transform;
        obj.transform.localPosition = Vector3.zero;
        obj.transform.localScale = Vector3.one;
        MessageBoxWidth2BtnController component = obj.GetComponent<MessageBoxWidth2BtnController>();
        component.Init(strText, strConfirm, strCancel, bConfirmRight, c);
        m_currentMsgBox = obj;
    }

    /// <summary>
    /// The controller's four-argument Init forwards positionally to the order (text, confirm,
    /// cancel), so strConfirm becomes the body text, strCancel the confirm label and strText the
    /// cancel label, always with bConfirmRight false.
    /// </summary>
    public static void CreateMessageBoxWithCofirmAndCancelButton(string strConfirm, string strCancel, string strText, MessageBoxDelegate c)
    {
        CleanAllBox();
        GameObject obj = Instantiate(Resources.Load("UI/Popup/MessageBoxWithConfirmAndCancelButton")) as GameObject;
        obj.transform.parent = GameObject.Find("Camera").transform;
        obj.transform.localPosition = Vector3.zero;
        obj.transform.localScale = Vector3.one;
        MessageBoxWidth2BtnController component = obj.GetComponent<MessageBoxWidth2BtnController>();
        component.Init(strConfirm, strCancel, strText, c);
        m_currentMsgBox = obj;
    }

    /// <summary>
    /// The button labels come from LanguageTools texts 2010 and 4001; the controller's two-argument
    /// Init shows where each ends up.
    /// </summary>
    public static void CreateMessageBoxWithCofirmAndCancelButton(string question, MessageBoxDelegate c)
    {
        CleanAllBox();
        GameObject obj = Instantiate(Resources.Load("UI/Popup/MessageBoxWithConfirmAndCancelButton")) as GameObject;
        obj.transform.parent = GameObject.Find("Camera").transform;
        obj.transform.localPosition = Vector3.zero;
        obj.transform.localScale = Vector3.one;
        MessageBoxWidth2BtnController component = obj.GetComponent<MessageBoxWidth2BtnController>();
        component.Init(question, c);
        m_currentMsgBox = obj;
    }

    /// <summary>
    /// Returns the instance without tracking or initialising it; the caller sets it up and is
    /// responsible for removing it.
    /// </summary>
    public static GameObject CreateAutoSellBox()
    {
        GameObject obj = Instantiate(Resources.Load("UI/Popup/AutoSellGoods")) as GameObject;
        obj.transform.parent = GameObject.Find("Camera").transform;
        obj.transform.localPosition = Vector3.zero;
        obj.transform.localScale = Vector3.one;
        return obj;
    }

    /// <summary>
    /// All values pass unchanged to TeamLevelUpPopWindow.Init, and the window is not tracked.
    /// </summary>
    public static void ShowLevelUpWindow(int level, int peibing, int fenping, int kuaishu, int baoji, int gedang, int jibang, int mianshang, List<int> openNewFuncs)
    {
        GameObject obj = Instantiate(Resources.Load("UI/Popup/LevelUpPopWindow")) as GameObject;
        obj.transform.parent = GameObject.Find("Camera").transform;
        obj.transform.localPosition = Vector3.zero;
        obj.transform.localScale = Vector3.one;
        TeamLevelUpPopWindow component = obj.GetComponent<TeamLevelUpPopWindow>();
        component.Init(level, peibing, fenping, kuaishu, baoji, gedang, jibang, mianshang, openNewFuncs);
    }

    public static void ShowNewOpenFuncWindow(int funID)
    {
        GameObject obj = Instantiate(Resources.Load("UI/Popup/NewFunOpenWindow")) as GameObject;
        obj.transform.parent = GameObject.Find("Camera").transform;
        obj.transform.localPosition = Vector3.zero;
        obj.transform.localScale = Vector3.one;
        NewFunOpenWindow component = obj.GetComponent<NewFunOpenWindow>();
        component.Init(funID);
    }

    public static void ShowShopOpenWindow(int shopID)
    {
        string funName = string.Empty;
        string tips = string.Empty;

        // Only SHOP_ATHLETICS and SHOP_ALONG produce a window; any other id returns before
        // anything is loaded.
        if (shopID == (int)ShopType.SHOP_ATHLETICS)
        {
            funName = "UI_Unlock_shop2";
            // Text 4301 acts as a format string whose placeholder is filled with text 3009 here,
            // or 3017 in the other branch; funName and tips go to the window's two-argument Init.
            tips = string.Format(LanguageTools.GetText(4301),LanguageTools.GetText(3009));
        }
        else if (shopID == (int)ShopType.SHOP_ALONG)
        {
            funName = "UI_Unlock_shop3";
            tips = string.Format(LanguageTools.GetText(4301), LanguageTools.GetText(3017));
        }
        else
        {
            return;
        }

        GameObject obj = Instantiate(Resources.Load("UI/Popup/NewFunOpenWindow")) as GameObject;
        obj.transform.parent = GameObject.Find("Camera").transform;
        obj.transform.localPosition = Vector3.zero;
        obj.transform.localScale = Vector3.one;
        NewFunOpenWindow component = obj.GetComponent<NewFunOpenWindow>();
        component.Init(funName, tips);
    }
}
