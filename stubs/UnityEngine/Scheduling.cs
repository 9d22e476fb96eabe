// Stand-in for the Unity engine: the frame loop (Engine.Step), Time, coroutines, Invoke, SendMessage, Destroy.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float m_Seconds;

        public WaitForSeconds(float seconds)
        {
            m_Seconds = seconds;
        }
    }

    public class AsyncOperation : YieldInstruction { }

    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour m_Owner;
        internal bool m_Done;
        internal readonly Stack<IEnumerator> m_Stack = new Stack<IEnumerator>();
        // what the coroutine waits for
        internal int m_YieldFrame;
        internal double m_ResumeTime;
        internal object m_WaitFor;

        internal Coroutine() { }
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
        public static float unscaledDeltaTime { get; internal set; }
        /// <summary>
        /// This gives the current deltaTime, unlike Unity, where smoothDeltaTime is averaged over
        /// recent frames.
        /// </summary>
        public static float smoothDeltaTime { get { return deltaTime; } }
        public static float realtimeSinceStartup { get; internal set; }
        public static int frameCount { get; internal set; }
        public static float timeScale { get; set; } = 1f;
        public static float fixedDeltaTime { get; set; } = 0.02f;

        // Game time in double, so that many small steps add up exactly enough for timers.
        internal static double s_Time;

        // Whether game time has reached a moment, within a small tolerance.
        internal static bool Reached(double moment)
        {
            return s_Time >= moment - 1E-05;
        }
    }

    // Runs the scene: the program's start calls Step once per frame; tests call Reset between tests.
    public static class Engine
    {
        internal static readonly List<GameObject> s_Roots = new List<GameObject>();
        static readonly List<MonoBehaviour> s_Behaviours = new List<MonoBehaviour>();
        static readonly List<MonoBehaviour> s_PendingStart = new List<MonoBehaviour>();
        static readonly List<Coroutine> s_Coroutines = new List<Coroutine>();
        internal static readonly List<InvokeEntry> s_Invokes = new List<InvokeEntry>();
        static List<KeyValuePair<Object, double>> s_PendingDestroy = new List<KeyValuePair<Object, double>>();
        static readonly Dictionary<(Type, string, int), MethodInfo> s_Methods = new Dictionary<(Type, string, int), MethodInfo>();
        static double s_FixedPending;
        [ThreadStatic] internal static GameObject s_PendingOwner;

        internal class InvokeEntry
        {
            public MonoBehaviour target;
            public string methodName;
            public double due;
        }

        // Exceptions thrown by game callbacks and coroutines; each is also logged, and the frame goes on.
        public static readonly List<Exception> errors = new List<Exception>();

        // Advances time by seconds (scaled by Time.timeScale for game time) and runs one frame:
        // pending Starts, FixedUpdate (once per Time.fixedDeltaTime of game time that has passed), Update,
        // coroutines, Invokes, LateUpdate, then due Destroys.
        public static void Step(float seconds)
        {
            if (seconds < 0f)
                seconds = 0f;
            Time.frameCount++;
            Time.unscaledDeltaTime = seconds;
            // This clock advances only by the seconds passed to Step, unlike Unity, where
            // realtimeSinceStartup follows the real clock.
            Time.realtimeSinceStartup += seconds;
            // deltaTime is not capped here, and FixedUpdate runs as many times as the step covers;
            // Unity limits both by Time.maximumDeltaTime.
            Time.deltaTime = seconds * Time.timeScale;
            Time.s_Time += (double)seconds * Time.timeScale;

            RunStarts();
            float deltaTime = Time.deltaTime;
            s_FixedPending += (double)seconds * Time.timeScale;
            while (Time.fixedDeltaTime > 0f && s_FixedPending >= Time.fixedDeltaTime - 1E-06)
            {
                s_FixedPending -= Time.fixedDeltaTime;
                Time.deltaTime = Time.fixedDeltaTime;
                RunCallback("FixedUpdate");
            }
            Time.deltaTime = deltaTime;
            RunCallback("Update");
            RunCoroutines();
            RunInvokes();
            RunCallback("LateUpdate");
            RunDestroys();
            Input.EndFrame();
        }

        // The scene's root objects, in order: the program's start reads the screen from them.
        public static GameObject[] roots
        {
            get { return s_Roots.FindAll(go => !go.m_Destroyed).ToArray(); }
        }

        // Forgets the whole scene (every object now equals null, with no callbacks), time, prefs cache and flags.
        public static void Reset()
        {
            foreach (GameObject root in s_Roots.ToArray())
                MarkDestroyed(root);
            foreach (MonoBehaviour behaviour in s_Behaviours)
                behaviour.m_Destroyed = true;
            s_Roots.Clear();
            s_Behaviours.Clear();
            s_PendingStart.Clear();
            s_Coroutines.Clear();
            s_Invokes.Clear();
            s_PendingDestroy.Clear();
            errors.Clear();
            Time.deltaTime = 0f;
            Time.unscaledDeltaTime = 0f;
            Time.s_Time = 0.0;
            s_FixedPending = 0.0;
            Time.realtimeSinceStartup = 0f;
            Time.frameCount = 0;
            Time.timeScale = 1f;
            Time.fixedDeltaTime = 0.02f;
            Resources.ClearCache();
            PlayerPrefs.Unload();
            Application.isQuitRequested = false;
            Input.Clear();
        }

        // Calls OnApplicationPause(paused) on every active script.
        public static void ApplicationPause(bool paused)
        {
            foreach (MonoBehaviour behaviour in s_Behaviours.ToArray())
            {
                if (!behaviour.m_Destroyed && behaviour.m_OnEnableCalled)
                    Call(behaviour, "OnApplicationPause", new object[] { paused });
            }
        }

        // Calls OnApplicationQuit on every active script.
        public static void ApplicationQuit()
        {
            foreach (MonoBehaviour behaviour in s_Behaviours.ToArray())
            {
                if (!behaviour.m_Destroyed && behaviour.m_OnEnableCalled)
                    Call(behaviour, "OnApplicationQuit", null);
            }
        }

        static void MarkDestroyed(GameObject go)
        {
            go.m_Destroyed = true;
            foreach (Component c in go.m_Components)
                c.m_Destroyed = true;
            foreach (Transform child in go.transform.m_Children)
                MarkDestroyed(child.gameObject);
        }

        internal static void Report(Exception e)
        {
            if (e is TargetInvocationException && e.InnerException != null)
                e = e.InnerException;
            errors.Add(e);
            Debug.LogException(e);
        }

        internal static Component CreateComponent(Type type, GameObject owner)
        {
            GameObject previous = s_PendingOwner;
            s_PendingOwner = owner;
            try
            {
                Component component = (Component)Activator.CreateInstance(type, true);
                component.m_GameObject = owner;
                return component;
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException ?? e;
            }
            finally
            {
                s_PendingOwner = previous;
            }
        }

        // ---- callbacks ----

        // The method declared on the script's class or its bases (any access); cached per type.
        internal static MethodInfo FindMethod(Type type, string name, int parameterCount)
        {
            (Type, string, int) key = (type, name, parameterCount);
            MethodInfo found;
            if (s_Methods.TryGetValue(key, out found))
                return found;
            for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(object); t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (m.Name == name && m.GetParameters().Length == parameterCount && !m.IsGenericMethodDefinition)
                    {
                        found = m;
                        break;
                    }
                }
                if (found != null)
                    break;
            }
            s_Methods[key] = found;
            return found;
        }

        // Calls a callback if the script declares it; a returned IEnumerator runs as a coroutine.
        internal static bool Call(MonoBehaviour target, string name, object[] args)
        {
            MethodInfo method = FindMethod(target.GetType(), name, args == null ? 0 : args.Length);
            if (method == null)
                return false;
            try
            {
                object result = method.Invoke(target, args);
                IEnumerator routine = result as IEnumerator;
                if (routine != null)
                    StartCoroutine(target, routine);
            }
            catch (Exception e)
            {
                Report(e);
            }
            return true;
        }

        static void RunCallback(string name)
        {
            foreach (MonoBehaviour behaviour in s_Behaviours.ToArray())
            {
                if (!behaviour.m_Destroyed && behaviour.m_OnEnableCalled && behaviour.m_Started)
                    Call(behaviour, name, null);
            }
        }

        static void RunStarts()
        {
            while (s_PendingStart.Count > 0)
            {
                MonoBehaviour[] batch = s_PendingStart.ToArray();
                s_PendingStart.Clear();
                foreach (MonoBehaviour behaviour in batch)
                {
                    if (behaviour.m_Destroyed || behaviour.m_Started || !behaviour.m_OnEnableCalled)
                        continue;
                    behaviour.m_Started = true;
                    Call(behaviour, "Start", null);
                }
            }
        }

        // Brings a script's Awake/OnEnable/OnDisable state in line with its object's active state and enabled.
        internal static void Refresh(MonoBehaviour behaviour)
        {
            if (behaviour.m_Destroyed || behaviour.gameObject == null)
                return;
            GameObject go = behaviour.gameObject;
            if (go.IsLive && go.activeInHierarchy && !behaviour.m_Registered)
            {
                // scripts take part in the frame loop from their first activation on
                behaviour.m_Registered = true;
                s_Behaviours.Add(behaviour);
            }
            if (go.IsLive && go.activeInHierarchy && !behaviour.m_Awoken)
            {
                behaviour.m_Awoken = true;
                Call(behaviour, "Awake", null);
                if (behaviour.m_Destroyed)
                    return;
            }
            bool active = go.IsLive && go.activeInHierarchy;
            bool enable = active && behaviour.m_Enabled && behaviour.m_Awoken;
            if (enable && !behaviour.m_OnEnableCalled)
            {
                behaviour.m_OnEnableCalled = true;
                if (!behaviour.m_Started && !s_PendingStart.Contains(behaviour))
                    s_PendingStart.Add(behaviour);
                Call(behaviour, "OnEnable", null);
            }
            else if (!enable && behaviour.m_OnEnableCalled)
            {
                behaviour.m_OnEnableCalled = false;
                Call(behaviour, "OnDisable", null);
            }
            if (!active)
                StopCoroutines(behaviour, c => true);
        }

        internal static void RefreshTree(GameObject go)
        {
            List<MonoBehaviour> list = new List<MonoBehaviour>();
            CollectBehaviours(go, list);
            foreach (MonoBehaviour behaviour in list)
                Refresh(behaviour);
        }

        static void CollectBehaviours(GameObject go, List<MonoBehaviour> list)
        {
            foreach (Component c in go.m_Components)
            {
                MonoBehaviour behaviour = c as MonoBehaviour;
                if (behaviour != null && !behaviour.m_Destroyed)
                    list.Add(behaviour);
            }
            foreach (Transform child in go.transform.m_Children)
                CollectBehaviours(child.gameObject, list);
        }

        // ---- coroutines ----

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            if (routine == null)
                throw new NullReferenceException("StartCoroutine: routine is null");
            if (owner.m_Destroyed || !owner.gameObject.IsLive || !owner.gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the game object '" + owner.name + "' is inactive!");
                return null;
            }
            Coroutine coroutine = new Coroutine { m_Owner = owner };
            coroutine.m_Stack.Push(routine);
            s_Coroutines.Add(coroutine);
            Advance(coroutine);
            return coroutine;
        }

        internal static void StopCoroutines(MonoBehaviour owner, Predicate<Coroutine> match)
        {
            foreach (Coroutine c in s_Coroutines)
            {
                if (c.m_Owner == (object)owner && !c.m_Done && match(c))
                    c.m_Done = true;
            }
        }

        // Runs the coroutine to its next yield and records what it waits for.
        static void Advance(Coroutine c)
        {
            while (!c.m_Done)
            {
                IEnumerator top = c.m_Stack.Peek();
                bool more;
                try
                {
                    more = top.MoveNext();
                }
                catch (Exception e)
                {
                    Report(e);
                    c.m_Done = true;
                    return;
                }
                if (c.m_Done)
                    return;
                if (!more)
                {
                    c.m_Stack.Pop();
                    if (c.m_Stack.Count == 0)
                    {
                        c.m_Done = true;
                        ResumeWaiters(c);
                        return;
                    }
                    continue;
                }
                object current = top.Current;
                c.m_YieldFrame = Time.frameCount;
                c.m_WaitFor = current;
                WaitForSeconds seconds = current as WaitForSeconds;
                if (seconds != null)
                    c.m_ResumeTime = Time.s_Time + seconds.m_Seconds;
                IEnumerator nested = current as IEnumerator;
                if (nested != null)
                {
                    // a yielded IEnumerator runs as a nested coroutine; this one waits for it
                    c.m_Stack.Push(nested);
                    continue;
                }
                return;
            }
        }

        // Coroutines that wait for a finished one go on in the same frame.
        static void ResumeWaiters(Coroutine finished)
        {
            foreach (Coroutine c in s_Coroutines.ToArray())
            {
                if (!c.m_Done && c.m_WaitFor == (object)finished && IsRunnable(c))
                    Advance(c);
            }
        }

        static bool IsRunnable(Coroutine c)
        {
            GameObject go = c.m_Owner.gameObject;
            return !c.m_Owner.m_Destroyed && go != null && go.IsLive && go.activeInHierarchy;
        }

        static bool Ready(Coroutine c)
        {
            object wait = c.m_WaitFor;
            Coroutine nested = wait as Coroutine;
            if (nested != null)
                return nested.m_Done;
            WWW www = wait as WWW;
            if (www != null)
                return www.isDone;
            // A yielded AsyncOperation counts as finished at once, even in the frame it was
            // yielded; in Unity the coroutine waits until the operation completes.
            if (wait is AsyncOperation)
                return true;
            if (Time.frameCount <= c.m_YieldFrame)
                return false;
            if (wait is WaitForSeconds)
                return Time.Reached(c.m_ResumeTime);
            return true;
        }

        static void RunCoroutines()
        {
            foreach (Coroutine c in s_Coroutines.ToArray())
            {
                if (c.m_Done)
                    continue;
                if (!IsRunnable(c))
                {
                    c.m_Done = true;
                    continue;
                }
                if (Ready(c))
                    Advance(c);
            }
            s_Coroutines.RemoveAll(c => c.m_Done);
        }

        // ---- Invoke ----

        static void RunInvokes()
        {
            foreach (InvokeEntry entry in s_Invokes.ToArray())
            {
                if (!s_Invokes.Contains(entry))
                    continue;
                if (entry.target.m_Destroyed)
                {
                    s_Invokes.Remove(entry);
                    continue;
                }
                if (!Time.Reached(entry.due))
                    continue;
                s_Invokes.Remove(entry);
                if (!Call(entry.target, entry.methodName, null))
                    Debug.LogError("Trying to Invoke method: " + entry.target.GetType().Name + "." + entry.methodName + " couldn't be called.");
            }
        }

        // ---- SendMessage ----

        internal static void SendMessage(GameObject go, string methodName, bool hasValue, object value, SendMessageOptions options)
        {
            bool received = false;
            if (go.activeInHierarchy && go.IsLive)
            {
                foreach (Component c in go.m_Components.ToArray())
                {
                    MonoBehaviour behaviour = c as MonoBehaviour;
                    if (behaviour == null || behaviour.m_Destroyed)
                        continue;
                    MethodInfo one = FindMethod(behaviour.GetType(), methodName, 1);
                    MethodInfo none = FindMethod(behaviour.GetType(), methodName, 0);
                    if (one != null && (hasValue ? one.GetParameters()[0].ParameterType.IsInstanceOfType(value) : none == null))
                        received |= Call(behaviour, methodName, new object[] { hasValue ? value : null });
                    else if (none != null)
                        received |= Call(behaviour, methodName, null);
                }
            }
            if (!received && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }

        // ---- Find ----

        internal static GameObject Find(string name)
        {
            if (string.IsNullOrEmpty(name))
                return null;
            if (name.Contains("/"))
            {
                bool fromRoot = name.StartsWith("/");
                string path = name.TrimStart('/');
                int slash = path.IndexOf('/');
                string first = slash < 0 ? path : path.Substring(0, slash);
                string rest = slash < 0 ? "" : path.Substring(slash + 1);
                foreach (GameObject go in AllActive())
                {
                    if (go.name != first || (fromRoot && go.transform.m_Parent != null))
                        continue;
                    Transform t = rest.Length == 0 ? go.transform : go.transform.Find(rest);
                    if (t != null && t.gameObject.activeInHierarchy)
                        return t.gameObject;
                }
                return null;
            }
            foreach (GameObject go in AllActive())
            {
                if (go.name == name)
                    return go;
            }
            return null;
        }

        internal static GameObject FindWithTag(string tag)
        {
            foreach (GameObject go in AllActive())
            {
                if (go.tag == tag)
                    return go;
            }
            return null;
        }

        // Active live objects, roots in order, depth first.
        internal static IEnumerable<GameObject> AllActive()
        {
            foreach (GameObject root in s_Roots.ToArray())
            {
                foreach (GameObject go in ActiveTree(root))
                    yield return go;
            }
        }

        static IEnumerable<GameObject> ActiveTree(GameObject go)
        {
            if (go.m_Destroyed || !go.m_ActiveSelf)
                yield break;
            yield return go;
            foreach (Transform child in go.transform.m_Children.ToArray())
            {
                foreach (GameObject found in ActiveTree(child.gameObject))
                    yield return found;
            }
        }

        // ---- Destroy ----

        internal static void DestroyLater(Object obj, float delay)
        {
            if (ReferenceEquals(obj, null) || obj.m_Destroyed)
                return;
            s_PendingDestroy.Add(new KeyValuePair<Object, double>(obj, Time.s_Time + delay));
        }

        static void RunDestroys()
        {
            List<KeyValuePair<Object, double>> due = new List<KeyValuePair<Object, double>>();
            List<KeyValuePair<Object, double>> later = new List<KeyValuePair<Object, double>>();
            foreach (KeyValuePair<Object, double> entry in s_PendingDestroy)
                (Time.Reached(entry.Value) ? due : later).Add(entry);
            s_PendingDestroy = later;
            foreach (KeyValuePair<Object, double> entry in due)
                DestroyNow(entry.Key);
        }

        internal static void DestroyNow(Object obj)
        {
            if (ReferenceEquals(obj, null) || obj.m_Destroyed)
                return;
            GameObject go = obj as GameObject;
            Component component = obj as Component;
            if (go != null)
            {
                List<MonoBehaviour> list = new List<MonoBehaviour>();
                CollectBehaviours(go, list);
                foreach (MonoBehaviour behaviour in list)
                {
                    if (behaviour.m_OnEnableCalled)
                    {
                        behaviour.m_OnEnableCalled = false;
                        Call(behaviour, "OnDisable", null);
                    }
                }
                foreach (MonoBehaviour behaviour in list)
                {
                    if (behaviour.m_Awoken)
                        Call(behaviour, "OnDestroy", null);
                }
                Transform parent = go.transform.m_Parent;
                if (parent != null)
                    parent.m_Children.Remove(go.transform);
                else
                    s_Roots.Remove(go);
                MarkDestroyed(go);
                Forget(list);
            }
            else if (component is Transform)
            {
                Debug.LogError("Destroying the transform component is not allowed.");
            }
            else if (component != null)
            {
                MonoBehaviour behaviour = component as MonoBehaviour;
                if (behaviour != null)
                {
                    if (behaviour.m_OnEnableCalled)
                    {
                        behaviour.m_OnEnableCalled = false;
                        Call(behaviour, "OnDisable", null);
                    }
                    if (behaviour.m_Awoken)
                        Call(behaviour, "OnDestroy", null);
                    Forget(new List<MonoBehaviour> { behaviour });
                }
                if (component.gameObject != null)
                    component.gameObject.m_Components.Remove(component);
                component.m_Destroyed = true;
            }
            else
            {
                obj.m_Destroyed = true;
            }
        }

        static void Forget(List<MonoBehaviour> list)
        {
            HashSet<MonoBehaviour> gone = new HashSet<MonoBehaviour>(list, ReferenceEqualityComparer.Instance);
            foreach (Coroutine c in s_Coroutines)
            {
                if (gone.Contains(c.m_Owner))
                    c.m_Done = true;
            }
            s_Invokes.RemoveAll(e => gone.Contains(e.target));
            s_PendingStart.RemoveAll(b => gone.Contains(b));
            s_Behaviours.RemoveAll(b => gone.Contains(b));
            foreach (MonoBehaviour behaviour in list)
                behaviour.m_Destroyed = true;
        }
    }
}
