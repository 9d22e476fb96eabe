/*
 * Holds a small guard tip's label, tails and top and bottom parts, and gets its component from a
 * Resources prefab.
 */
using UnityEngine;

public class LittleGuardTipKit : MonoBehaviour {

    public UILabel content;

    public GameObject RightTail;
    public GameObject LeftTail;

    public GameObject Top;
    public GameObject Bottom;
  
    public static LittleGuardTipKit GetLittleGuardTip()
    {
        GameObject pefab = Resources.Load("UI/Guard/littleTip") as GameObject;
        return pefab.GetComponent<LittleGuardTipKit>();
    }
}
