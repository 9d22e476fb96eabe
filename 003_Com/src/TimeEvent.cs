/// <summary>
/// Timer contract taking a delay and a DoTaskMethod, with start, update by elapsed time, run and
/// cancel.
/// </summary>
public interface TimeEvent
{
	void SetEvent (float delay, DoTaskMethod taskMethod);
	void StartEvent ();
	void DoTask ();
	void OnUpdate (float deltaTime);
	void Cancel ();
}
