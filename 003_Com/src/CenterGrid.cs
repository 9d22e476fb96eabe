using System;
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Lays children out in a single row, one CellWidth apart, starting at local x 0. CenterView reads
/// numCell to bound which page it may center on.
/// </summary>
public class CenterGrid : MonoBehaviour {
	/// <summary>
	/// The number of visible cell.
	/// </summary>
	public int numCell = 0;
	/// <summary>
	/// The width of each cell, in pixels.
	/// </summary>
	public float CellWidth = 100;
	/// <summary>
	/// The height of each cell, in pixels.
	/// </summary>
	public float CellHeight = 100;
	/// <summary>
	/// The list of child objects.
	/// </summary>
	public List<GameObject> childList = new List<GameObject> ();

	private bool mReposition = false;

	/// <summary>
	/// Lays out once at start, then turns itself off so Update only runs after needReposition
	/// re-enables it.
	/// </summary>
	void Start(){
		this.Reposition ();
		this.enabled = false;
	}

	void Update ()
	{
		if (mReposition)
		{
			Reposition();
		}
		// Disabling after one pass makes a layout request cost exactly one frame.
		this.enabled = false;
	}

	/// <summary>
	/// Set the repoistion flag.
	/// </summary>
	public bool needReposition
	{
		set
		{
			// Assigning false is ignored, so a pending request can't be cancelled through this
			// setter.
			if (value)
			{
				mReposition = true;
				this.enabled = true;
			}
		}
	}

	/// <summary>
	/// Add a child item to this grid.
	/// </summary>
	/// <param name="obj">Object.</param>
	public void AddChild(GameObject obj){
		childList.Add (obj);
		obj.transform.parent = this.transform;
	}

	/// <summary>
	/// Get a child item. Returns null if there is no child at specified position.
	/// </summary>
	/// <returns>The child.</returns>
	/// <param name="index">Index.</param>
	public GameObject GetChild(int index){
		// Only the upper bound is checked; a negative index still reaches the list indexer.
		if (index >= childList.Count) {
			return null;
		}
		return childList [index];
	}

	/// <summary>
	/// Get the child list.
	/// </summary>
	/// <returns>The child list.</returns>
	public List<GameObject> GetChildList(){
		return childList;
	}

	/// <summary>
	/// Adjust the object's position.
	/// </summary>
	public void Reposition(){
		// numCell is recounted from the list on every layout, so it tracks adds made since the
		// last pass.
		numCell = 0;
		int index = 0;
		foreach (GameObject obj in childList)
		{
			obj.transform.parent = this.transform;
			// Child n sits at n * CellWidth, e.g. with width 100 the third child is at x 200.
			obj.transform.localPosition = new Vector3(index++ * CellWidth, 0, 0);
		}
		numCell = index;
	}
}
