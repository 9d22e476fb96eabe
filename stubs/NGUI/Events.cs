// Stand-in for NGUI's event plumbing: EventDelegate, UIEventListener, UIButton, UICamera. A tap is the
// "OnClick" message to the tapped object (SendMessage("OnClick"), or calling OnClick() on the component).
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;
using UnityEngine;

// A callback, given in code or as a target script and the name of its method with no parameters.
[Serializable]
public class EventDelegate
{
    public delegate void Callback();

    public MonoBehaviour target;
    public string methodName;
    [NonSerialized] Callback mCallback;

    EventDelegate() { }

    public EventDelegate(Callback call)
    {
        mCallback = call;
    }

    public EventDelegate(MonoBehaviour target, string methodName)
    {
        this.target = target;
        this.methodName = methodName;
    }

    // Runs the callback; false when there is none to run.
    public bool Execute()
    {
        if (mCallback != null)
        {
            mCallback();
            return true;
        }
        if (target == null || string.IsNullOrEmpty(methodName))
            return false;
        // The named method on the target, or else on another script of the target's object.
        if (Invoke(target))
            return true;
        foreach (MonoBehaviour script in target.GetComponentsInChildren<MonoBehaviour>(true))
        {
            if (script.gameObject == target.gameObject && script != target && Invoke(script))
                return true;
        }
        return false;
    }

    bool Invoke(MonoBehaviour script)
    {
        MethodInfo method = script.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
        if (method == null)
            return false;
        try
        {
            method.Invoke(script, null);
        }
        catch (TargetInvocationException e) when (e.InnerException != null)
        {
            ExceptionDispatchInfo.Capture(e.InnerException).Throw();
        }
        return true;
    }

    // Runs each delegate of the list once, over a copy, so callbacks may change the list.
    public static void Execute(List<EventDelegate> list)
    {
        if (list == null)
            return;
        foreach (EventDelegate del in list.ToArray())
        {
            if (del != null)
                del.Execute();
        }
    }

    // Appends a callback on every call.
    public static EventDelegate Add(List<EventDelegate> list, Callback callback)
    {
        EventDelegate del = new EventDelegate(callback);
        list.Add(del);
        return del;
    }

    // Replaces the list's delegates with the one callback.
    public static EventDelegate Set(List<EventDelegate> list, Callback callback)
    {
        list.Clear();
        return Add(list, callback);
    }
}

// The one listener of an object; a tap calls onClick with the object.
public class UIEventListener : MonoBehaviour
{
    public delegate void VoidDelegate(GameObject go);
    public delegate void BoolDelegate(GameObject go, bool state);

    [NonSerialized] public VoidDelegate onClick;

    public static UIEventListener Get(GameObject go)
    {
        UIEventListener listener = go.GetComponent<UIEventListener>();
        if (listener == null)
            listener = go.AddComponent<UIEventListener>();
        return listener;
    }

    public void OnClick()
    {
        if (onClick != null)
            onClick(gameObject);
    }
}

// A tap runs the onClick list while the button is enabled.
public class UIButton : MonoBehaviour
{
    public List<EventDelegate> onClick = new List<EventDelegate>();
    Color mDefaultColor = Color.white;
    bool mIsEnabled = true;

    public Color defaultColor
    {
        get { return mDefaultColor; }
        set { mDefaultColor = value; }
    }

    public bool isEnabled
    {
        get { return enabled && mIsEnabled; }
        set { mIsEnabled = value; }
    }

    public void OnClick()
    {
        if (isEnabled)
            EventDelegate.Execute(onClick);
    }
}

public class UIButtonScale : MonoBehaviour
{
}

public class UICamera : MonoBehaviour
{
    // The object under the touch.
    public static GameObject hoveredObject { get; set; }
}
