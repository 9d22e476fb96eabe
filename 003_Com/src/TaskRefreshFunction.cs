/// <summary>
/// Ids of the daily tasks the task window refreshes by time or by the player's state.
/// </summary>
public enum TaskRefreshFunction
{
	MONTH_CARD_1 = 7,   //月卡
	MONTH_CARD_3 = 8,
	SWEEP_TOWER = 10,
	SWEEP_POINT = 11,
	TASK_WIPE_OUT = 13, //扫荡
}
