// Stand-in for the NGUI tweens: UITweener and the Tween* types, SpringPanel. They run in Update on the
// engine's unscaled time; after delay + duration the end value is set, the tween disables itself and
// onFinished runs once.
using System;
using System.Collections.Generic;
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
    public float duration = 1f;
    public float delay;
    public AnimationCurve animationCurve = new AnimationCurve(new Keyframe(0f, 0f, 0f, 1f), new Keyframe(1f, 1f, 1f, 0f));
    public List<EventDelegate> onFinished = new List<EventDelegate>();

    // Play state: the factor runs from 0 (from) to 1 (to) forward, back to 0 in reverse.
    [NonSerialized] float mFactor;
    [NonSerialized] int mDirection = 1;
    // A play starts (and waits out its delay) on the first Update after it was reset or had finished.
    [NonSerialized] bool mStarted;
    [NonSerialized] float mDelayLeft;

    void Update()
    {
        float delta = RealTime.deltaTime;
        if (!mStarted)
        {
            mStarted = true;
            mDelayLeft = delay;
        }
        if (mDelayLeft > 0f)
        {
            mDelayLeft -= delta;
            if (mDelayLeft > 1E-05f)
                return;
            delta = Mathf.Max(0f, -mDelayLeft);
            mDelayLeft = 0f;
        }
        mFactor += duration > 0f ? mDirection * delta / duration : mDirection;
        bool finished = mDirection > 0 ? mFactor >= 1f - 1E-05f : mFactor <= 1E-05f;
        if (!finished)
        {
            Sample(mFactor, false);
            return;
        }
        mFactor = mDirection > 0 ? 1f : 0f;
        Sample(mFactor, true);
        mStarted = false;
        enabled = false;
        EventDelegate.Execute(onFinished);
    }

    void Sample(float factor, bool isFinished)
    {
        float value = animationCurve != null && animationCurve.length > 0 ? animationCurve.Evaluate(factor) : factor;
        OnUpdate(value, isFinished);
    }

    // Sets the tweened value for a factor of the curve (0 is from, 1 is to).
    protected abstract void OnUpdate(float factor, bool isFinished);

    public void PlayForward()
    {
        mDirection = 1;
        enabled = true;
    }

    public void PlayReverse()
    {
        mDirection = -1;
        enabled = true;
    }

    // Back to the start of the current direction, with its value set; the next play waits out delay again.
    public void ResetToBeginning()
    {
        mStarted = false;
        mFactor = mDirection > 0 ? 0f : 1f;
        Sample(mFactor, false);
    }

    public void SetOnFinished(EventDelegate.Callback callback)
    {
        EventDelegate.Set(onFinished, callback);
    }
}

public class TweenPosition : UITweener
{
    public Vector3 from;
    public Vector3 to;

    protected override void OnUpdate(float factor, bool isFinished)
    {
        transform.localPosition = from * (1f - factor) + to * factor;
    }
}

public class TweenScale : UITweener
{
    public Vector3 from = Vector3.one;
    public Vector3 to = Vector3.one;

    protected override void OnUpdate(float factor, bool isFinished)
    {
        transform.localScale = from * (1f - factor) + to * factor;
    }
}

// Turns through the Euler angles between from and to.
public class TweenRotation : UITweener
{
    public Vector3 from;
    public Vector3 to;

    protected override void OnUpdate(float factor, bool isFinished)
    {
        transform.localRotation = Quaternion.Euler(from * (1f - factor) + to * factor);
    }
}

// Fades the object's widget, or else its panel.
public class TweenAlpha : UITweener
{
    public float from = 1f;
    public float to = 1f;

    protected override void OnUpdate(float factor, bool isFinished)
    {
        float value = from * (1f - factor) + to * factor;
        UIWidget widget = GetComponent<UIWidget>();
        if (widget != null)
        {
            widget.alpha = value;
            return;
        }
        UIPanel panel = GetComponent<UIPanel>();
        if (panel != null)
            panel.alpha = value;
    }
}

public class TweenColor : UITweener
{
    public Color from = Color.white;
    public Color to = Color.white;

    protected override void OnUpdate(float factor, bool isFinished)
    {
        UIWidget widget = GetComponent<UIWidget>();
        if (widget != null)
            widget.color = Color.Lerp(from, to, factor);
    }
}

public class TweenHeight : UITweener
{
    public int from = 100;
    public int to = 100;

    protected override void OnUpdate(float factor, bool isFinished)
    {
        UIWidget widget = GetComponent<UIWidget>();
        if (widget != null)
            widget.height = Mathf.RoundToInt(from * (1f - factor) + to * factor);
    }
}

// Springs the object towards target in Update, moving its panel's clip offset the other way so the
// content keeps its place; on arrival it disables itself and calls onFinished.
public class SpringPanel : MonoBehaviour
{
    public delegate void OnFinished();

    // The panel whose onFinished is running.
    public static SpringPanel current;

    public Vector3 target = Vector3.zero;
    public float strength = 10f;
    [NonSerialized] public OnFinished onFinished;

    void Update()
    {
        AdvanceTowardsPosition();
    }

    protected virtual void AdvanceTowardsPosition()
    {
        Transform t = transform;
        Vector3 before = t.localPosition;
        Vector3 after = NGUIMath.SpringLerp(before, target, strength, RealTime.deltaTime);
        bool arrived = (after - target).sqrMagnitude < 0.01f;
        if (arrived)
        {
            after = target;
            enabled = false;
        }
        t.localPosition = after;

        UIPanel panel = GetComponent<UIPanel>();
        if (panel != null)
        {
            Vector2 offset = panel.clipOffset;
            offset.x -= after.x - before.x;
            offset.y -= after.y - before.y;
            panel.clipOffset = offset;
        }

        if (arrived && onFinished != null)
        {
            current = this;
            onFinished();
            current = null;
        }
    }
}
