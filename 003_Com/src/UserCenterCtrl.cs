/*
 * On each enable, chooses which of two text labels to show based on SDKTools.platform and fills
 * each shown label with LanguageTools text by id. Platforms not listed hide both labels.
 */
using UnityEngine;

public class UserCenterCtrl : MonoBehaviour {
    public GameObject labelObject;
    public UILabel label;
    public GameObject labelObject2;
    public UILabel label2;

    void OnEnable()
    {
        // The cases that call only SetLabel leave labelObject2 in whatever active state it already
        // had.
        switch (SDKTools.platform)
        {
            case 43:
                SetLabel(2855);
                break;
            case 13:
            case 15:
            case 16:
            case 44:
                SetLabel(2856);
                break;
            case 42:
            case 1:
                SetLabel(2857);
                SetLabel2(2858);
                break;
            default:
                labelObject.SetActive(false);
                labelObject2.SetActive(false);
                break;
        }
    }

    /// <summary>
    /// The label's object is activated before its text is set, and SetLabel2 does the same for the
    /// second label.
    /// </summary>
    void SetLabel(int textId)
    {
        labelObject.SetActive(true);
        label.text = LanguageTools.GetText(textId);
    }

    public void CallUserCenter()
    { 
    }

    void SetLabel2(int textId)
    {
        labelObject2.SetActive(true);
        label2.text = LanguageTools.GetText(textId);
    }

    public void OpenMomoFaq()
    {
       
    }
}
