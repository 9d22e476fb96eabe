public class MultiEvent : OnceEvent
{
    public int count;
    public int total = 1;

    public void SetEvent(float totalTime, DoTaskMethod func, int total)
    {
        SetEvent(totalTime, func);
        this.total = total;
    }

    public override void StartEvent()
    {
        base.StartEvent();
        count = 0;
    }

    public override void DoTask()
    {
        myMethod();
        // Stops after total calls. For example, total 3 runs myMethod three times and then marks
        // the event invalid. count restarts in StartEvent.
        if ((++count) >= total)
        {
            isOngoing = false;
        }
        else
        {
            nowpass -= trigger;
        }
    }
}
