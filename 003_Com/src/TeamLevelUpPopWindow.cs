using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Player level-up popup. valueLabels show Init's eight values in the order given. Clicking the
/// background closes it and opens the unlock window of each function the new level opened.
/// </summary>
public class TeamLevelUpPopWindow : MonoBehaviour
{
    public UILabel[] valueLabels;
    public GameObject mBG;

    private List<int> m_OpenNewFuncs;

    void Start()
    {
        UIEventListener.Get(mBG).onClick = OnMaskBGClick;
    }

    public void Init(int level, int peibing, int fenping, int kuaishu, int baoji, int gedang, int jibang, int mianshang, List<int> openNewFuncs)
    {
        int[] values = { level, peibing, fenping, kuaishu, baoji, gedang, jibang, mianshang };
        for (int i = 0; i < values.Length; i++)
        {
            valueLabels[i].text = values[i].ToString();
        }
        m_OpenNewFuncs = openNewFuncs;
    }

    private void OnMaskBGClick(GameObject gobj)
    {
        foreach (int funID in m_OpenNewFuncs)
        {
            BoxManager.ShowNewOpenFuncWindow(funID);
        }
        Destroy(this.gameObject);
    }
}
