/*
 * Moves the panel toward the target with NGUI's spring each frame and snaps within one unit. It
 * shifts the clip offset against each move so the clipped view follows, then refreshes the scroll
 * view's scrollbars if there is one.
 */
using UnityEngine;

public class H1SpringPanel : SpringPanel {
	// Cached, local transform
	Transform mTrans;
	
	// Used for animation
	UIPanel mPanel;
	
	UIScrollView mUIScrollView;
	
	void Start () { 
		mPanel = GetComponent<UIPanel>();
        mUIScrollView = GetComponent<UIScrollView>();
		mTrans = transform; 
	}

	protected override void AdvanceTowardsPosition () {
		
		float deltaTime = RealTime.deltaTime;
		bool trigger = false;
		
		Vector3 before = mTrans.localPosition;
		Vector3 vector = NGUIMath.SpringLerp(mTrans.localPosition, target, strength, deltaTime);
		
		// A step under 10 units (squared length 100) is recomputed from the same start at twice
		// the strength, which speeds up the slow tail of the spring.
		if( (vector-before).sqrMagnitude  < 100f){
			vector = NGUIMath.SpringLerp(mTrans.localPosition, target, strength*2, deltaTime);
		}
		
		if((vector-target).sqrMagnitude < 1)
		{
			vector = target;
			enabled = false;
			trigger = true;
		}
		
		mTrans.localPosition = vector;
		
		
		Vector3 after = vector - before;

		Vector2 co = mPanel.clipOffset;
		co.x -= after.x;
		co.y -= after.y;
		mPanel.clipOffset = co;
		
		if(mUIScrollView != null){
			mUIScrollView.UpdateScrollbars(false);
		}
		
		// Notify the listener delegate
		if (trigger && onFinished != null)
		{
			current = this;
			onFinished();			
			current = null;
		}
	}
}
