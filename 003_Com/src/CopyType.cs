/// <summary>
/// Kind of stage a battle belongs to, used to pick rules and rewards.
/// </summary>
public enum CopyType{
	PVP,//竞技场
	LEVEL,//普通
	ELITE,//精英
	CAVERN,//矿洞
	TRIAL,//试练
	TREASURE,//宝藏
	CRUSADE,//圣战
	GUARD,//守卫
}
