/// <summary>
/// UITask.State values the task window compares against.
/// </summary>
public enum TaskType
{
	TASK_TYPE_DOING = 0,
	TASK_TYPE_DONE = 2,
}
