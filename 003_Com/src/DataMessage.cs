/// <summary>
/// Message kinds sent to data listeners; DataMessageHandler receives the payload as an untyped
/// object.
/// </summary>
public enum DataMessage
{
	HERO_ATTRIBUTE_CHANGE,//英雄的属性发生了变化
	ASK_MISSION_STATUS,   //询问每日任务的完成状态
	BATTLE_OVER,          //战斗结束
	ASK_MAIL,             //请求邮箱
	ADD_EQUIPMENT,        //有新的NEW类的装备
	PRELOAD,              //预加载资源
	PVP_END,     //PVP结束
	TAG_CHANGE,   //训练所英雄位置改变
	VIP_LEVLE_CHANGE,//VIP等级改变
	DATA_UI_TITLE,
	DATA_UI_MENU,
}
