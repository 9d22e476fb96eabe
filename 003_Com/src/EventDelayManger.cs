using System.Collections.Generic;

/// <summary>
/// Calls that run once after a delay counted in battle time: the battle state drives
/// OrderedUpdate, so a paused battle, or a paused event, holds the call back.
/// </summary>
public class EventDelayManger
{
    public class EventDelay : OnceEvent
    {
        internal bool paused;
    }

    private static EventDelayManger _instance;

    private readonly List<EventDelay> _events = new List<EventDelay>();

    // Events only advance between Init and Close.
    private bool _running;

    public static EventDelayManger GetInstance()
    {
        if (_instance == null)
        {
            _instance = new EventDelayManger();
        }
        return _instance;
    }

    public void Init()
    {
        _running = true;
    }

    public void Close()
    {
        _running = false;
    }

    public EventDelay CreateEvent(DoTaskMethod method, float delay)
    {
        EventDelay eventDelay = new EventDelay();
        eventDelay.SetEvent(delay, method);
        eventDelay.StartEvent();
        _events.Add(eventDelay);
        return eventDelay;
    }

    public void Pause(EventDelay eventDelay)
    {
        eventDelay.paused = true;
    }

    public void Continue(EventDelay eventDelay)
    {
        eventDelay.paused = false;
    }

    public void Delete(EventDelay eventDelay)
    {
        eventDelay.Cancel();
        _events.Remove(eventDelay);
    }

    public void ClearAllEvent()
    {
        _events.Clear();
    }

    public void OrderedUpdate(float deltaTime)
    {
        if (!_running)
        {
            return;
        }
        // A call may create or delete events, so the events of this step are taken first.
        foreach (EventDelay eventDelay in _events.ToArray())
        {
            if (eventDelay.isOngoing && !eventDelay.paused)
            {
                eventDelay.OnUpdate(deltaTime);
            }
            if (!eventDelay.isOngoing)
            {
                _events.Remove(eventDelay);
            }
        }
    }
}
