using UnityEngine;

/// <summary>
/// Moves an object linearly from 'from' to 'to' over oscillatorStrength seconds, shifting the
/// UIPanel clip offset by the same amount so the clipped view stays put on screen.
/// </summary>
public class CenterSpring : MonoBehaviour {

	public delegate void OnFinished();

	public static CenterSpring current;

	/// <summary>
	/// Start position.
	/// </summary>

	public Vector3 from;

	/// <summary>
	/// End position.
	/// </summary>

	public Vector3 to = Vector3.zero;

	/// <summary>
	/// Progress of the movement, from 0 to 1.
	/// </summary>

	public float current2;

	/// <summary>
	/// Duration of the movement, in seconds. Zero or less finishes at once.
	/// </summary>

	public float oscillatorStrength = 1f;

	/// <summary>
	/// Curvature of the custom spring.
	/// </summary>

	public AnimationCurve oscillator;

	/// <summary>
	/// Delegate to trigger when the spring finished.
	/// </summary>

	public OnFinished onFinished;

	// Cached, local transform
	Transform mTrans;

	// Used for animation
	UIPanel mPanel;

	/// <summary>
	/// Unity's Start() function.
	/// </summary>

	void Start () { mPanel = GetComponent<UIPanel>(); mTrans = transform; }

	/// <summary>
	/// Update the spring's position.
	/// </summary>

	void Update () { AdvanceTowardsPosition(); }

	/// <summary>
	/// Advance toward the target position.
	/// </summary>

	protected virtual void AdvanceTowardsPosition ()
	{
	   
		// Progress advances by elapsed real time over duration, e.g. 0.1 s into a 0.5 s move gives
		// 0.2.
		if(oscillatorStrength>0){
			current2 += RealTime.deltaTime/this.oscillatorStrength;
		}
		else
			current2 = 1.0f;
		bool trigger = false;
		
		Vector3 before = mTrans.localPosition;
		// Clamping keeps a long frame from overshooting past the target.
		if (current2 > 1f) {
			current2 = 1f;
		}
		Vector3 vector = (1f - current2) * this.from + current2 * this.to;

		if(current2>=1.0f)
		{
			// Snaps to the exact target so float error can't leave the view a fraction off.
			vector = this.to;
			enabled = false;
			trigger = true;
		}
		mTrans.localPosition = vector;

		// The clip offset moves opposite to the object, so panel content keeps its place while the
		// panel slides.
		Vector3 after = vector - before;

		Vector2 co = mPanel.clipOffset;
		co.x -= after.x;
		co.y -= after.y;
		mPanel.clipOffset = co;
		

		// Notify the listener delegate
		if (trigger && onFinished != null)
		{
			// current is only set while the callback runs, so a listener can tell which spring
			// finished.
			current = this;
			onFinished();
			current = null;
		}
	}

	/// <summary>
	/// Starts a new spring that will attempt to move the specified object to the specified local position using the given strength and oscillator.
	/// </summary>

	static public CenterSpring Begin (GameObject go, Vector3 pos, AnimationCurve curve, float strength)
	{
		CenterSpring comp = go.GetComponent<CenterSpring>();
		if (comp == null) comp = go.AddComponent<CenterSpring>();
		comp.to = pos;
		// Clears any previous listener; callers must attach onFinished after calling Begin.
		comp.onFinished = null;
		comp.enabled = true;
		comp.oscillator = curve;
		comp.current2 = 0;
		// Starts from wherever the object is now, so a move restarted mid-flight carries on
		// smoothly.
		comp.from = go.transform.localPosition;
		comp.oscillatorStrength = strength;

		return comp;
	}
}
