/*
 * Hides its own window whenever the mask background, wired up in Start, is clicked.
 */
using UnityEngine;

namespace UI
{
public class ManageSubWindow : MonoBehaviour {

    public GameObject maskBG;

	// Use this for initialization
	void Start () 
    {	
        UIEventListener.Get(maskBG).onClick=OnMaskBGClick;
	}

    private void OnMaskBGClick(GameObject go)
    {
        gameObject.SetActive(false);
    }
}
}
