/*
 * Replays a tip tween from its start on each click and hides the tween's object when OnFinishTip
 * is called.
 */
using UnityEngine;


public class LockTip : MonoBehaviour {
	public UITweener tween;

	public LockTip():base(){}

	public void OnClick()
	{
		Debug.Log ("Click");
		tween.gameObject.SetActive (true);
		tween.ResetToBeginning ();
		tween.PlayForward ();
	}


	public void OnFinishTip()
	{
		Debug.Log ("finish");
		tween.gameObject.SetActive (false);
	}
}
