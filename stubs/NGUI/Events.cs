// Stand-in for NGUI's event plumbing: EventDelegate, UIEventListener, UIButton, UICamera. A tap is the
// "OnClick" message to the tapped object (SendMessage("OnClick"), or calling OnClick() on the component).
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;
using UnityEngine;

// A callback, given in code or as a target script, the name of its method and the values of its
// parameters, set in the inspector.
[Serializable]
public class EventDelegate
{
    public delegate void Callback();

    // One parameter set in the inspector: an object of the view (passed as the object, or as its
    // component of the parameter's type), or else a value, converted to the parameter's type.
    [Serializable]
    public class Parameter
    {
        public GameObject obj;
        public string value;
    }

    public MonoBehaviour target;
    public string methodName;
    public Parameter[] parameters = new Parameter[0];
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
        int count = parameters == null ? 0 : parameters.Length;
        MethodInfo method = null;
        foreach (MethodInfo candidate in script.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
        {
            if (candidate.Name == methodName && candidate.GetParameters().Length == count)
            {
                method = candidate;
                break;
            }
        }
        if (method == null)
            return false;
        ParameterInfo[] infos = method.GetParameters();
        object[] args = new object[count];
        for (int i = 0; i < count; i++)
            args[i] = Value(parameters[i], infos[i].ParameterType);
        try
        {
            method.Invoke(script, args);
        }
        catch (TargetInvocationException e) when (e.InnerException != null)
        {
            ExceptionDispatchInfo.Capture(e.InnerException).Throw();
        }
        return true;
    }

    static object Value(Parameter parameter, Type type)
    {
        if (parameter.obj != null)
            return type.IsAssignableFrom(typeof(GameObject)) ? parameter.obj : (object)parameter.obj.GetComponent(type);
        if (type.IsEnum)
            return Enum.Parse(type, parameter.value);
        return Convert.ChangeType(parameter.value, type, System.Globalization.CultureInfo.InvariantCulture);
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
