using UnityEngine;

/// <summary>
/// Scales its object from zero to full size when enabled and back to zero on CloseWidget.
/// </summary>
public class ScaleOutWidget : MonoBehaviour {

    public EventDelegate onOpenFinished;
    public EventDelegate onCloseFinished;
    public float duration = 1.0f;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    void OnEnable()
    {
        // Adds a TweenScale if none exists and keeps it disabled until its settings are in place.
        if (gameObject.GetComponent<TweenScale>() == null)
        {
            gameObject.AddComponent<TweenScale>();
            gameObject.GetComponent<TweenScale>().enabled = false;
        }
        gameObject.GetComponent<TweenScale>().from = Vector3.zero;
        gameObject.GetComponent<TweenScale>().to = Vector3.one;
        gameObject.GetComponent<TweenScale>().duration = duration;
        // EventDelegate.Set replaces any earlier handler, so each open or close runs only its own
        // callback; onOpenFinished must be set for opening and onCloseFinished for closing.
        EventDelegate.Set(gameObject.GetComponent<TweenScale>().onFinished, delegate()
        {
            onOpenFinished.Execute();
        });
        // Rewinding first makes the tween always start from the "from" scale.
        gameObject.GetComponent<TweenScale>().ResetToBeginning();
        gameObject.GetComponent<TweenScale>().enabled = true;
    }

    public void CloseWidget()
    {
        if (gameObject.GetComponent<TweenScale>() == null)
        {
            gameObject.AddComponent<TweenScale>();
            gameObject.GetComponent<TweenScale>().enabled = false;
        }
        gameObject.GetComponent<TweenScale>().from = Vector3.one;
        gameObject.GetComponent<TweenScale>().to = Vector3.zero;
        gameObject.GetComponent<TweenScale>().duration = duration;
        EventDelegate.Set(gameObject.GetComponent<TweenScale>().onFinished, delegate()
        {
            onCloseFinished.Execute();
        });
        gameObject.GetComponent<TweenScale>().ResetToBeginning();
        gameObject.GetComponent<TweenScale>().enabled = true;
    }
}
