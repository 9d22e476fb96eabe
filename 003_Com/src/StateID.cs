/// <summary>
/// Identifiers for states, grouped by name prefix: login steps with an unzip sub-sequence, then
/// shop, goldhand, special battle, map select, lottery (with animation and get-hero sub-sequences)
/// and mineral states. NULL and NONE come last. Values are implicit from 0 in declaration order, so
/// inserting a member shifts the number of every later state, including NULL and NONE.
/// </summary>
public enum StateID
{
	LOGIN_ENTER,
	LOGIN_UNZIP,
	LOGIN_QUICK,
	LOGIN_SELECT_TYPE,
	LOGIN_ACCOUNT_REGISTER_LOGIN,
	LOGIN_CHECK,
	LOGIN_GET_ZONE,
	LOGIN_ZONE_UI,
	LOGIN_TO_BEGIN,
	LOGIN_ASYCINIT,
	LOGIN_UNZIP_ENTER,
	LOGIN_UNZIP_ASK_VERSION,
	LOGIN_UNZIP_CHECK_APP,
	LOGIN_UNZIP_ASK_PWD,
	LOGIN_UNZIP_DOWN_SQLITE,
	LOGIN_UNZIP_GET_SQLITE,
	LOGIN_UNZIP_DOWN_RES,
	LOGIN_UNZIP_GET_RES,
	LOGIN_UNZIP_END,
	UI_SHOP_ASKDATA,
	UI_SHOP_FADE_IN,
	UI_SHOP_FADE_OUT,
	UI_SHOP_TRADING,
	UI_SHOP_REFRESH,
	UI_SHOP_WAIT_USER,
	UI_SHOP_EXIT,
	UI_GOLDHAND_ENTER,
	UI_GOLDHAND_DONE,
	UI_GOLDHAND_WAIT_USER,
	UI_GOLDHAND_EXIT,
	UI_SPE_BATTLE_MAIN,
	UI_SPE_BATTLE_SUBUI,
	UI_SPE_BATTLE_EXIT,
	UI_MAP_SELECT_ENTER,
	UI_MAP_SELECT_FADE,
	UI_MAP_SELECT_WAIT,
	UI_MAP_SELECT_MOVE,
	UI_MAP_SELECT_EXIT,
	UI_LOTTERY_ENTER,
	UI_LOTTERY_WAIT,
	UI_LOTTERY_DONE,
	UI_LOTTERY_ANIM,
	UI_LOTTERY_MOVE,
	UI_LOTTERY_EXIT,
	UI_LOTTERY_ANIM_ENTER,
	UI_LOTTERY_ANIM_PLAY,
	UI_LOTTERY_ANIM_ITEM_CREATE,
	UI_LOTTERY_ANIM_ITEM_MOVE,
	UI_LOTTERY_ANIM_WAIT,
	UI_LOTTERY_ANIM_AGAIN,
	UI_LOTTERY_ANIM_EXIT,
	UI_LOTTERY_GETHERO_ENTER,
	UI_LOTTERY_GETHERO_NOT,
	UI_LOTTERY_GETHERO_HAD,
	UI_LOTTERY_GETHERO_ANIM,
	UI_LOTTERY_GETHERO_EXIT,
	UI_MINERAL_ENTER,
	UI_MINERAL_WAIT,
	UI_MINERAL_HISTORY,
	UI_MINERAL_FIND,
	UI_MINERAL_BATTLE,
	UI_MINERAL_DEFEND,
	UI_MINERAL_MOVE,
	/// <summary>
	/// No state: a CheckTransitions result that names no registered state keeps the current one.
	/// </summary>
	NULL,
	NONE,
}
