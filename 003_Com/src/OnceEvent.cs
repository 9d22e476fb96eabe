
//一次性触发的事件
public class OnceEvent : TimeEvent
{

    /// <summary>
    /// Seconds gathered since StartEvent, compared against trigger.
    /// </summary>
    public float nowpass = 0;

    /// <summary>
    /// 事件是否已完成，如果已经完成没有必要再Update下去了
    /// </summary>
    /// <remarks>
    /// true：事件还在进行中
    /// false：事件已经完成
    /// </remarks>
    public bool isOngoing = false;
    
    /// <summary>
    /// Runs once when the delay has passed; it must be set before the event fires, or DoTask will
    /// call a null delegate.
    /// </summary>
    public DoTaskMethod myMethod = null;//要进行的事件

    public float trigger = 1.0f;//到达多少秒触发

    public OnceEvent()
    {
    }

    /// <summary>
    /// groundTime becomes the delay in seconds before harmMethod runs.
    /// </summary>
    public void SetEvent(float groundTime, DoTaskMethod harmMethod)
    {
        myMethod = harmMethod;
        trigger = groundTime;
    }

    public virtual void  StartEvent()
    {
        nowpass = 0;
        isOngoing = true;
    }

    /// <summary>
    /// 只在字事件类型中会用到
    /// </summary>
    /// <param name="deltaTime"></param>
    public void OnUpdate(float deltaTime)
    {
        // For example, with trigger 1.0 and steps of 0.4, the third call reaches 1.2 and fires.
        nowpass += deltaTime;
        if (nowpass >= trigger)
        {
            DoTask();
        }
    }

    public virtual void DoTask()
    {
        // The callback runs before isOngoing is cleared, so during the callback the event still
        // reads as ongoing.
        myMethod();
        isOngoing = false;
    }

    /// <summary>
    /// Cancel only clears the flag and leaves nowpass unchanged.
    /// </summary>
    public void Cancel()
    {
        isOngoing = false;
    }
}
