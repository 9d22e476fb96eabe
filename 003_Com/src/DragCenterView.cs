using UnityEngine;
using UI;

/// <summary>
/// Collects the whole drag and hands the total to SelectMap once on release.
/// </summary>
public class DragCenterView : MonoBehaviour {
	/// <summary>
	/// The select map obj.
	/// </summary>
	public SelectMap selectMapObj; 

	private bool isDragging = false;

	private Vector3 lastPos;

	private Vector3 pressPos;

	private Vector3 totalDelta;

	void Start(){
		if (selectMapObj == null){
			selectMapObj = NGUITools.FindInParents<UI.SelectMap> (this.transform);
		}
				
	}

	/// <summary>
	/// Handles mouse press.
	/// </summary>
	/// <param name="isDown">If set to <c>true</c> is down.</param>
	void OnPress(bool isDown){
		// The drag total is only reset on press, so each gesture stands alone.
		isDragging = isDown;
		if (isDown)
		{
			totalDelta = Vector3.zero;
	    }
		else
		{
			// Called on every release, including a tap with zero movement.
			selectMapObj.DragOver(totalDelta);
		}
	}

	/// <summary>
	/// Raises the drag event.
	/// </summary>
	/// <param name="delta">Delta.</param>
	void OnDrag(Vector2 delta){
		if (isDragging)
		{	
			
			totalDelta += new Vector3(delta.x, delta.y);
		}
	}
}
