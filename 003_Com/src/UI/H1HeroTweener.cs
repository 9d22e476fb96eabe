/*
 * Moves the transform from its local position at enable time to the target, linear in the tween
 * factor, and calls the delegate once finished.
 */
using UnityEngine;
namespace UI
{
	public class H1HeroTweener : UITweener
	{
		public delegate void OnFinish();
		
		// from
		public Vector3 from;
		
		// to
		public Vector3 to;
		
		public OnFinish onFinish;

		void OnEnable()
		{
			from = transform.localPosition;
		}

		protected override void OnUpdate (float factor, bool isFinish) {
			transform.localPosition = from * (1.0f - factor) + to * factor;
			if(isFinish && onFinish != null){
				onFinish();		
			}			
		}
	}
}
