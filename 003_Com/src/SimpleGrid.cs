/*
 * Lays out children in a grid of fixed cells and routes pointer events to them. GetPositionByIndex
 * turns a list index into a local position, and GetByPosition inverts it, accepting only hits well
 * inside a cell. The X handlers take a world hit point, convert it to grid space, find the child
 * there and forward click, drag and press messages; a drag after a press suppresses the following
 * click.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class SimpleGrid : MonoBehaviour {
	public int maxPerLine = 1;
	public float cellWidth = 200;
	public float cellHeight = 200;
    public float brimWidth = 10;
    public float brimHeight = 10;
	public Arrangement arrangement;
	public List<GameObject> childList = new List<GameObject>();
	/// <summary>
	/// Set by a drag and cleared by the next press, so a release that ends a drag does not also
	/// click.
	/// </summary>
	private bool pressDragFlag = false;
	
	/// <summary>
	/// Horizontal fills columns of maxPerLine rows. With maxPerLine 3 and index 5, Horizontal gives
	/// column 1, row 2 at (200, -400) for 200-unit cells; the other arrangement gives column 2, row
	/// 1 at (400, -200). maxPerLine must be at least 1.
	/// </summary>
	public Vector3 GetPositionByIndex(int i)
	{
		int x, y;
		if(arrangement == Arrangement.Horizontal)
		{
			x = i / maxPerLine;
			y = i % maxPerLine;
		}
		else
		{
			y = i / maxPerLine;
			x = i % maxPerLine;
		}			
		return new Vector3(x * cellWidth, -y * cellHeight, 0);		
	}

    public GameObject GetByPosition(float px, float py)
    {
        // Rounds to the nearest cell; y is negated because rows run downward.
        int x = (int)(px / cellWidth + 0.5f);
        int y = (int)(py / -cellHeight + 0.5f);
        if (x < 0 || y < 0)
        {
            return null;
        }
        int index;
        int maxSize = Mathf.Max(maxPerLine, 1);
        if (arrangement == Arrangement.Horizontal)
        {
            if (y > maxSize)
                return null;
            index = x * maxSize + y;
        }
        else
        {
            if (x > maxSize)
                return null;
            index = y * maxSize + x;
        }
        if(childList.Count < index - 1 || index < 0 || index >= childList.Count)
            return null;
        GameObject game = childList[index].gameObject;
        // The hit must lie within half a cell minus the brim of the child's own position; with
        // cellWidth 200 and brimWidth 10 that is 90 units either side.
        float verticalDelta = Mathf.Abs(game.transform.localPosition.x - px);
        if (verticalDelta > (cellWidth * 0.5f - brimWidth))
            return null;
        float horizontalDelta = Mathf.Abs(game.transform.localPosition.y - py);
        if (horizontalDelta > (cellHeight * 0.5f - brimHeight))
            return null;
        return game;
    }

    public void OnClickX(Vector3 hitPoint)
    {
        Vector3 selfHitPoint = this.transform.InverseTransformPoint(hitPoint);
        GameObject game = GetByPosition(selfHitPoint.x, selfHitPoint.y);
        if(game != null && !pressDragFlag)
        {
            game.SendMessage("OnClick", SendMessageOptions.DontRequireReceiver);
        }
    }

    public void OnDragX(Vector3 hitPoint, Vector2 delta)
    {
        Vector3 selfHitPoint = this.transform.InverseTransformPoint(hitPoint);
        GameObject game = GetByPosition(selfHitPoint.x, selfHitPoint.y);
        pressDragFlag = true;
        if(game != null)
        {
            game.SendMessage("OnDrag", delta, SendMessageOptions.DontRequireReceiver);
        }
    }

    private GameObject curGameObject;
    public void OnPressX(Vector3 hitPoint, bool press)
    {
        Vector3 selfHitPoint = this.transform.InverseTransformPoint(hitPoint);
        GameObject game = GetByPosition(selfHitPoint.x, selfHitPoint.y);
        if (press)
        {
            pressDragFlag = false;
            // Releases the previously pressed child before pressing a new one, so only one child
            // is pressed at a time.
            if (curGameObject != null)
            {
                curGameObject.SendMessage("OnPress", false, SendMessageOptions.DontRequireReceiver);
            }
            curGameObject = game;
            if (game != null)
            {
                UICamera.hoveredObject = curGameObject;
                curGameObject.SendMessage("OnPress", true, SendMessageOptions.DontRequireReceiver);
            }
        }
        else
        {
            if (curGameObject != null)
            {
                curGameObject.SendMessage("OnPress", false, SendMessageOptions.DontRequireReceiver);
            }
            curGameObject = null;
        }
    }
	
	/// <summary>
	/// Reparents the child, resets its scale and places it in the next free slot.
	/// </summary>
	public void AddChild(GameObject self)
	{
		childList.Add(self);
		self.transform.parent = gameObject.transform;
        self.transform.localScale = Vector3.one;
		self.transform.localPosition = GetPositionByIndex(childList.Count-1);
	}
	
	public void Reposition()
	{
		for(int i=0;i<childList.Count;i++)
		{
			childList[i].transform.localPosition = GetPositionByIndex(i);
		}
	}

    public void Reposition(int startIndex)
    {
        for (int i = startIndex; i < childList.Count; i++)
        {
            childList[i].transform.localPosition = GetPositionByIndex(i);
        }
    }

	/// <summary>
	/// Inactive children are skipped and take no slot, so active ones close up the gaps.
	/// </summary>
	public void RepositionActive()
	{
		int index = 0;
	    for (int i = 0; i < childList.Count;i++ )
	    {
	        if (childList[i].activeSelf)
	            childList[i].transform.localPosition = GetPositionByIndex(index ++);
	    }
	}
}
