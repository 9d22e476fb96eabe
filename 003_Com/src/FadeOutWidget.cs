/*
 * Each time the object is enabled, makes sure it has a TweenAlpha, then restarts that tween from
 * alpha 0 to 1 over half a second.
 */
using UnityEngine;

public class FadeOutWidget: MonoBehaviour {

	void Start() {
	
	}
	
	void Update() {
	
	}
	
	void OnEnable() {
		if(gameObject.GetComponent<TweenAlpha>() == null) {
			gameObject.AddComponent<TweenAlpha>();
			gameObject.GetComponent<TweenAlpha>().enabled = false;
		}
		
		gameObject.GetComponent<TweenAlpha>().from = 0f;
		gameObject.GetComponent<TweenAlpha>().to = 1f;
		gameObject.GetComponent<TweenAlpha>().duration = 0.5f;
		gameObject.GetComponent<TweenAlpha>().ResetToBeginning();
		gameObject.GetComponent<TweenAlpha>().enabled = true;
	}
}
