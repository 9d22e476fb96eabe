/*
 * Plays a short, curve-driven offset motion on an object's local position, picked from a preset
 * list. PlayMotion records the start position and enables the component. OrderedUpdate, driven
 * from outside, then moves the object each step and disables the component when the motion's time
 * runs out.
 */
using UnityEngine;

namespace Battle
{
    /// <summary>
    /// 被动动作
    /// </summary>
    public class PassitiveMotion : MonoBehaviour 
    {
	    /// <summary>
	    /// 动作参数
	    /// </summary>
	    public MotionData[] datas;
	
	    private MotionData curMotion;
	    private float curTime = 0f;
        private UnityEngine.Vector3 localPosition;
        private bool isNormalDir;//方向值一般正负，对面用true

	    public void PlayMotion( PassitiveMotionType motionType,bool isNormalDir)
	    {
	        if(motionType == PassitiveMotionType.NONE)
	            return;
	        // A motion already in progress is never replaced; a new request is dropped until the
	        // component disables itself.
	        if(enabled)
	            return;

		    // A type maps to datas at its enum value minus one, so datas needs an entry for every
		    // type that can be passed in.
		    curMotion = datas[(int)motionType - 1];
		    curTime = 0;
            localPosition = transform.localPosition;
            this.isNormalDir = isNormalDir;
            enabled = true;		
	    }

	    /// <summary>
	    /// Progress is a 0 to 1 ratio; for example, with totTime 0.5 and curTime 0.25 the curves
	    /// are sampled at 0.5, and at or past totTime they are sampled at 1.
	    /// </summary>
	    public void OrderedUpdate(float delta)
	    {
		    curTime += delta;
		    float y,x,z;
		    float radio;
            if (curTime >= curMotion.totTime)
            {
                radio = 1;
            }
            else
            {
                radio = curTime / curMotion.totTime;
            }
		    x =  curMotion.xCurv.Evaluate( radio);
		    y =  curMotion.yCurv.Evaluate( radio);
            if (!isNormalDir)
            {
                x = -x;
            }
            UnityEngine.Vector3 targetPos = new UnityEngine.Vector3(x, y, 0);
            // Curve values are offsets from the position saved in PlayMotion, not from the current
            // one, so each step replaces the last one instead of adding to it.
            targetPos = localPosition + targetPos;
            // Only x is clamped, to the range -600 to 600; y may leave that range.
            targetPos.x = Mathf.Clamp(targetPos.x, -600, 600);
            transform.localPosition = targetPos;
            if (curTime >= curMotion.totTime)
		    {
			    enabled = false;
		    }
	    }
    }

    [System.Serializable]
    public class MotionData
    {
        public SimpleCurve xCurv;
        public AnimationCurve yCurv;
        public float totTime;
    }
}
