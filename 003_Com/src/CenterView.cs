using UnityEngine;

/// <summary>
/// Pages a CenterGrid one cell at a time; page n sits at x = -CellWidth * n.
/// </summary>
public class CenterView : MonoBehaviour {
	/// <summary>
	/// The grid we use to determine the current center.
	/// </summary>
	public CenterGrid centerOfChildren;

	/// <summary>
	/// The strength used to center the view.
	/// </summary>
	public float strength = 0;

	private int mCenteredIndexPostDrag;

	private int mCenteredIndex;

	public delegate void OnDragFinish(int index);

	public OnDragFinish onDragFinish;
	public AnimationCurve curve = new AnimationCurve (new Keyframe[] {new Keyframe (0f, 0f, 0f, 0f),
		                              new Keyframe (1.0f, 1.0f, 0f, 1f)});

	void Start(){
		mCenteredIndex = 0;
		if (centerOfChildren == null) {
			// Throws if no CenterGrid exists among the children.
			centerOfChildren = this.gameObject.GetComponentsInChildren<CenterGrid> () [0];
		}
	}

	/// <summary>
	/// Center the view on almost item immediately (without springing).
	/// </summary>
	public void CenterNow(int center){
		// Out-of-range pages are ignored, so the current index is left as it was.
		if (center >= centerOfChildren.numCell || center < 0) {
			return;
		}
		// Strength 0 makes the spring finish on its first Update.
		CenterSpring.Begin (this.gameObject, new Vector3 (-centerOfChildren.CellWidth * center, this.transform.localPosition.y, 0), curve, 0);
		mCenteredIndex = center;
	}

	/// <summary>
	/// Specifies the item that we should center on.
	/// </summary>
	public void Center (int center)
	{
		if (center >= centerOfChildren.numCell || center < 0) {
			return;
		}
		CenterSpring.Begin (this.gameObject, new Vector3 (-centerOfChildren.CellWidth * center, this.transform.localPosition.y, 0), curve, strength);
		mCenteredIndex = center;
	}


	/// <summary>
	/// A leftward drag (negative x) moves to the next page; anything else, including zero, moves
	/// back.
	/// </summary>
	public void Center(Vector3 dir){
		if (dir.x < 0) {
			CenterRight ();
		} else {
			CenterLeft ();
		}
	}

	/// <summary>
	/// Center the page of the expression with left direction.
	/// </summary>
	private void CenterLeft ()
	{
		if (mCenteredIndex <= 0)
		{
			return;
		}
		// The index changes before the target is computed, so the spring heads to the new page.
		CenterSpring.Begin (this.gameObject, new Vector3 (-centerOfChildren.CellWidth * (--mCenteredIndex), this.transform.localPosition.y, 0), curve, strength);
		// onDragFinish must be set before a drag, since it is invoked without a null check.
		onDragFinish(mCenteredIndex);
	}

	/// <summary>
	/// Center the page of the expression with right direction.
	/// </summary>
	private void CenterRight ()
	{
		// On the last page, or with an empty grid, nothing moves.
		if (mCenteredIndex >= centerOfChildren.numCell-1)
		{
			return;
		}
		CenterSpring.Begin (this.gameObject, new Vector3 (-centerOfChildren.CellWidth * (++mCenteredIndex), this.transform.localPosition.y, 0), curve, strength);
		onDragFinish (mCenteredIndex);
	}
}
