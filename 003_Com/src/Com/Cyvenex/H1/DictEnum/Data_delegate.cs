using System;
using UnityEngine;

//****************自定义 委托集******************//

public delegate void DoTaskMethod ();
/// <summary>
/// The argument is untyped; each handler must cast it to the type its message sends.
/// </summary>
public delegate void DataMessageHandler (object arg);
public delegate void EventCallback();
public delegate void EventCallbackEnd();


//****************字典 枚举集******************//

namespace Com.Cyvenex.H1.DictEnum
{
/// <summary>
/// 渠道平台
/// </summary>
public enum ConfigPlatformEnum
{
	/// <summary>
	/// Sales channel the build is released under; values are used by name, so their order is not a
	/// contract.
	/// </summary>
	Office,
	MomoAppStore,
	MOMO,
	SDK360,
	UC,
	xiaomiSDK,
	WDJ,
	ios91SDK,
	Downjoy,
	yingYongHuiSDK,
	gfanSDK,
	pipawSDK,
	lenovoSDK,
	iTOOLS,
	PP,
	iostongbutuiSDK,
	aisi,
	coolpad,
	am,
	muZhiWanSDK,
	jifeng,
	jinShanSDK,
	yyh,
	pps,
	zte,
	huaWeiSDK,
	lenovo,
	gamecenter,
	vivo,
	mm,
	And3g,
	kw,
	koudai,
	wanpu,
	sogou,
	wyx,
	threeSevenWanSDK,
	android91SDK,
	baiduSDK,
	mi,
	anZhiSDK,
	And4399,
	iosMoMo,
	ppSDK,
	kuaiyongSDK,
}

/// <summary>
/// 属性集
/// </summary>
public enum DictPropEnum
{
	/// <summary>
	/// Property ids; members up to WorldBoss take implicit values, from BuyPower on values are set
	/// explicitly.
	/// </summary>
	Exp,
	Gold,
	Ruby,
	STR,
	AGI,
	INT,
	PhyATK,
	MagATK,
	PhyDEF,
	MagDEF,
	HP,
	PhyCrit,
	MagCrit,
	CoolCD,
	HPResotre,
	EnergyResotre,
	Energy,
	EVA,
	PhyDEFIgnore,
	MagDEFIgnore,
	VamprieLevel,
    FightScore,
	DayOfTheWeek, //星期几
	TreatUp,      //治疗比率加成
	Power,        //体力
	SkillPoint,   //技能点
	Level,        //玩家的等级
	PVPPoint,  //PVP的积分
	YZMoney,   //雇佣兵神秘商店货币
	RechargeRuby,//总计充值钻石
	Lunch,       //是否领取过午餐
	Supper,      //是否领取过晚餐
	MonthCard,   //是否有月卡
	GetPassCopyReel, //是否领取过副本最后一章的卷轴 1为领取过
	SkillUpdate,     //技能升级次数
	EquipStrengthen,  //装备强化次数
	BuyMoney,         //使用过购买金币功能的次数
	Lottery,          //使用过抽卡的次数
	Mercenary,        //是否可以去雇佣兵招聘   0  代表可以
	EvolutionRoad,    //进化之路
	GuildMoney,       //今日已兑换军团货币数   
	SignIn,           //累计签到次数	
	BronzeBoxFree,    //免费青铜宝箱次数
	GoldBoxFree,      //免费黄金宝箱次数
	SoulBox,          //是否领取过灵魂宝箱或者灵魂宝箱倒计时  
	Temple,           //神殿使用次数  0正常不需要重置   
	Dwarf,            //矮人铁匠铺使用次数
	Halberd,          //死亡城堡   0
	Curse,            //远古之祭   0
	FemaleWarlord,    //魔女领地   0
	PlayerHero,            //玩家英雄
    Monster,               //野怪
    WorldBoss,             //世界BOSS 
    /// <summary>
    /// BuyPower is pinned to 53 so that members before it count up to 52; adding or removing a
    /// member above would collide with or skip explicit values.
    /// </summary>
    BuyPower = 53,        //购买体力次数   
	/// <summary>
	/// DayOfWeek is a separate id from DayOfTheWeek higher up.
	/// </summary>
	DayOfWeek = 54, //星期几
    HourOfDay=55,//小时 
    Male = 56, //男
    Female = 57, //女  

    RefreshPower=58,//体力刷新点

    ResetCopyTimes=59,//副本可重置次数

    MaxSkillPointNum=60,//最大技能点次数

    BuySkillPointNum=61,//已购买技能点次数

    BuySkillFunction=62,//是否购买技能点功能

    BuyArenaTimes=63,//已购买挑战次数

    ResetArenaCD=64,//重置CD次数

    EquipAddProp=65,//洗练加多少攻击

    CallDJShopFunction=66,//地精商店功能

    CallBlackBossShop=67,//黑市商店功能

    ExpeditionOutputAdd=68,//魔化地图大地精产出加成

    ExpeditionOutputTimes=69,//魔化地图小地精产出加成

    MoveSpeed=70,//移动速度

    AttackSpeed=71,//攻击速度

    LessPDamage=72,

    LessMDamage=73,

	Expedition=74,//远征剩余时间

	Task=75,

	PowerConsumeLow = 76, //体力消耗减少
	AttackArenaTimes=77,//主角攻击力加成

	ShopRe = 78,
	YZShopRe = 79,
	PVPShopRe = 80,
	GoblinShopRe = 81,
	BlackMarketRe = 82,

	MaxEnergyLess = 83,  //怒气消耗降低

	ChangeNikeName = 84, //是否免费修改昵称
	
	Mineral = 85,		//进入矿坑
	SearchMineral = 86,	//搜索矿坑资源点
	OwnMineralNum = 87,	//初始抢矿次数
	GoldMineral = 88,	//金币矿坑产量加成
	RubyMineral = 89,	//钻石矿坑产量加成
	ExpMineral = 90,	//经验矿坑产量加成
    ArenaWinNum = 91, //擂台赛剩余攻击次数
    UnionWorship = 92,//膜拜工会boss
	YK = 93,//友矿次数加成
	EquipTask = 94,//装备加成
	VIPWorship = 95,//VIP月带膜拜概率
	CopyMutiJump = 96,//副本连跳次数
}


/// <summary>
/// 战斗状态单位位置类型
/// </summary>
public enum DictBuffAnimationLocationEnum
{
	NONE,
	HEAD,
	BODY,
	FOOT,
	HEAD_BACK,
	BODY_BACK,
	FOOT_BACK,

}


/// <summary>
/// 战斗Buff类型
/// </summary>
public enum DictBuffClassEnum
{
	PROPERTY_INFLUENCE,//属性影响BUFF
	MULTI_PROPERTY_INFLUENCE,//多属性影响BUFF
	HANDLE_BEHIT_BUFFER,//被击时特殊行为的BUFF
	YU_NV_BUFFER,
	
	DARK_CLOUDS,//乌云
	ICE_FIRE,//冰火双莲
	
}

/// <summary>
/// 战斗Buff影响因子类型
/// </summary>
public enum DictBuffFactorEnum
{
	MOVEMENT,//可移动
	MAGIC_IMMUNE,//魔免
	PHYSICS_IMMUNE,//物免
	LOST,//缴械
	CLOAKING,//隐藏
	SILENCE,//沉默
	ARMOR,//护甲
	BLOOD,//气血
	MOVE_SPEED,//移动速度
	ATTACK_SPEED,//攻击速度
	CHARACTOR_SCALE,//角色比例
	RENDER,//渲染改变
	PHYSICS_POWER,//物理强度
	MAGIC_POWER,//魔法强度
	STUN,//眩晕
	MAGIC_CRIT,//魔法暴击
	PHYSICS_CRIT,//物理暴击
	PHYSICS_HIT_RATE,//物理命中
	MAGIC_HIT_RATE,//魔法命中
	SKILL_SPEED,//技能速度
	ATTACK_ANDSKILL_SPEED,//攻击技能速度
	MAGIC_DEFENCE,//魔防
	ATTACK_RANGE,//攻击范围
	DODGE,//闪避
	MISSING,//离场
	FUNERAL,//不可索敌状态
	ANGER,//怒气
	PHYSICS_DAMAGE_REDUCE,//物理伤害
	AGILITY,//敏捷
	INTELLIGENCE,//智力
	STRENGTH,//力量
	BLOOD_MAGIC,//嗜血魔法
	BLOOD_PHYSICS,//嗜血物理
	MAGIC_DAMAGE_REDUCE,//魔法伤害
	PHYSICS_SHIELD,//物理护盾
	MAGIC_SHIELD,//魔法护盾
	LIGHTLESS_SHIELD,//无光护盾
	BACK_LIGHT_SHIELD,//背光护盾
	BLOOD_SUCK,//吸血
	YUN_NV,//巫毒
	PHYSICS_PIERCE,//物理穿透
	MAGIC_PIERCE,//魔法穿透
	NIHILITY,//虚无
	ICE_FIRE,//冰火
	MAX_BLOOD,//最大生命值
	INVINCIBLE,//无敌
	DARK_CLOUD,//乌云
}







/// <summary>
/// 职业类型
/// </summary>
public enum DictCareerEnum
{
	strength,
	wisdom,
	agility,
}

/// <summary>
/// 数据源类类型
/// </summary>
public enum DictClassEnum
{
	Player,		//玩家数据
	Hero, 		//精灵卡牌数据
	Goods,		//战利品类型数据
	Copy,		//副本数据
	DTime,		//时间数据
	CopyLev,	//副本层数数据
	Skill,      //技能数据
	Buff,       //buff数据
	Projectile, //子弹特效数据
	BigCopy,    //大地图数据
	Shop,       //商店数据
	TimeCopy,   //时光副本数据
	HeroCopy,   //英雄副本数据
	Week,       //星期
	GoblinShop,  //地精商店
	BlackMarket, //黑市商店
	YZShop,      //雇佣商店
	PVPShop,     //PVP商店
	VipOpenFunction, //VIP开通功能
	PVP,				//pvp奖励
	EliteCopy,			//精英副本
	LongCopy,			//玄龙副本
	NormalCopy,			//普通副本
	Sex,				//性别name要用在状态栏
	Mineral,            //矿坑
}

/// <summary>
/// 分母类型
/// </summary>
public enum DictDenominatorEnum
{
	UseGoldFinger,
	ExpeditionBigCopy,
	ExpeditionLittleCopy,
}

/// <summary>
/// 商品（item类型）
/// </summary>
public enum DictGoodsTypeEnum
{
	ROULEAU ,		//卷轴
	SOULSTONE,		//魂石
	EQUIPFRAGMEN,	//装备碎片
	ROULEAUFRAGMEN,	//卷轴碎片
	SWEEPROULEAU,	//扫荡卷轴
	EXPWATER,		//经验药水
	ENCHANTING,		//附魔材料
	CONSUMABLES,	//消耗品
	EQUIPMENT,		//装备
	POWERGOODS, 	//体力药水
}

/// <summary>
/// 模块枚举（配置表ClassID = 21）
/// </summary>
public enum DictModuleEnum
{
	ARENA,//竞技场
	LOTTERY,//抽奖
	COPY,//副本
	MAIL,//邮件
	TIME_COPY,//时光副本
	
	SHOP_LEVEL1,//商店

	HERO_COPY,//英雄副本
	ENCHANT,//附魔

	LONG_COPY,			//玄龙副本
	
	
	GROUP,//军团

	MINE,//矿洞

	SHOP_LEVEL2,//商店

	SHOP_LEVEL3,//商店


	SIGN,//签到
	RECHARGE,//充值

	//以下为玩家状态栏
	HERO,//英雄
	/// <summary>
	/// Members from HERO down drive the player status bar rather than feature modules.
	/// </summary>
	ITEM,//战利品
	FRAGMENT,//碎片
	NORMA_TASK,//普通任务
	DAILY_TASK,//每日任务
}


/// <summary>
/// 全局冷却集合
/// </summary>
public enum DictModuleCoolingEnum
{
	KillArenaTime,//击杀竞技场
}


/// <summary>
/// 英雄表里区分是玩家英雄还是妖怪
/// </summary>
public enum DictHeroTypeEnum
{
	/// <summary>
	/// Explicitly starts at 0 to match the hero table's type column.
	/// </summary>
	PlayerHero = 0,   //玩家英雄
	Monster,          //妖怪
	WorldBoss          //世界Boss
}







/// <summary>
///技能投射物碰撞时对象选择策略枚举
/// </summary>
public enum DictProjectileCollideEnum
{
	//碰撞时对象是发射源和目标
	SOURCE_TO_TARGET,
	//碰撞时对象为飞行轨迹终点决定的位置
	POSITION_TARGET,
	//碰撞时对象是发射方向上一次命中的对象
	DIRECTION_ONCE,
	//碰撞时对象为发射方向上被穿透的对象，并不结束
	PIERCE,
	//提供额外的投射对象
	EXTRA_MOVE,
	//链式碰撞,碰撞对象为在碰撞范围内的所有对象
	CLAIN,	
}

/// <summary>
///技能投射物飞行轨迹策略类型枚举
/// </summary>
public enum DictProjectileTrajectoryEnum
{
	//直线变化
	LINE,
	//弧线变化
	BEND,
	//螺线变化
	STRETCH,
}

/// <summary>
/// 技能表里面受击标记枚举
/// </summary>
public enum DictSkillBeHitAnimationLocationEnum
{
	NONE,
	HEAD,
	BODY,
	FOOT,
	HEAD_BACK,
	BODY_BACK,
	FOOT_BACK,
	
}

/// <summary>
/// 技能类型
/// </summary>
public enum DictSkillClassEnum
{
	NONE, 
	IMMEDIATE,//瞬发
	SIGNLE_PROJECT,//单目标飞行
	PROJECT_AOE,//爆炸投掷物
	MULTI_PROJECT,//连发升级技能 
	MULTI_PROJECT_AOE,//多方向爆炸性飞行技能
	PASSITIVE_SKILL,// 被动触发
	MULTI_IMMEDIATE,//多目标的瞬发 
	WEED_OUT_SKILL,//绝杀技能
	SPRINT_SKILL,//冲刺技能
	THROW_SKILL,//投掷技能
	CLAIN_PROJECT_SKILL,//链式飞行技能 
	BEFORE_BATTLE_SKILL,//战斗前就触发的技能
	JUMP,//跳跃技能
	TELEPORTATION,//传送
	BOMB_STUN,//炸弹晕眩技能
	SPLITTING,//分身技能
	BURN_VASE,//焚烧圣甕
	REVIVE,//复活
	DEAD_TWINE,//亡灵缠绕
	BLOODTHIRSTV,//噬血者
	STEAL_ANGER,//窃取怒气
	JUDGMENT,//审判
	DEAD_PULSE,//亡魂脉动
	SELF_BOMB,//自爆技能
	CANNOT_BREAK_SKILL,//施法打断技能
	INVINCE_CHOP,//无敌劈砍技能
	NOREPEAT_CLAIN, //不重复的链式碰撞技能
	SUCK_BLOOD,//吸血技能


}


/// <summary>
/// 技能表里面技能派系枚举
/// </summary>
public enum DictSkillExportEnum
{
	NONE,
	PHYSICS,
	MAGIC,
	ADDITION,
	ANGER_CHANGE,
	HOLY,
}

/// <summary>
/// 技能表里面技能移动偏移枚举
/// </summary>
public enum DictSkillOffsetEnum
{
	NONE,
	DING_QI,
	JI_TUI,
	KAN_FEI,
	GEN_JIN, 
	RENG_QI, 
	JI_TUI_YUAN, 
	WANG, 
	FENG_BAO, 
	TAI_JI_QUAN,
	XIAO_GEN_JIN,
}


/// <summary>
/// 技能表里面技能缩放枚举
/// </summary>
public enum DictSkillScaleEnum
{
	suoxiao,
	fangda,
}


/// <summary>
///技能选择目标的策略类型
/// </summary>
public enum DictSkillSelectTargetEnum
{
	//选择血量最近的对手
	NEAREST,
	//选择血量比例最少的对手
	HP_RATIO_LEAST,
	//选择血量最少的对手
	HP_LEAST,
	//随机选择对手
	RANDOM,
	//选择最需要怒气的对手
	MOST_NEED_ANGER,
	//选择范围内血量比例最少的队友
	RANGE_HPRATIO_LEAST,
	//属性差异
	ATTRIBUTE_SA,
	//选择全部目标
	ALL,
	//选择范围内血量最少的队友
	RANGE_HP_LEAST,
	//选择范围内的全体英雄
	RANGE,
	//智力最高,最聪明的
	HIGHEST_INTELLIGENCE,
	//选择范围内离中心点最近的
	RANGE_NEAREST_CENTER,
	//选择范围内最中心随机的
	RANGE_RANDOM_CENTER,
	//选择最快出动的
	FAST,
	//选择最快出动的范围
	RANGE_FAST_CENTER,
	//选择范围内血最近的对手
	RANGE_SINGE_NEAREST,
}


/// <summary>
/// 技能表里面技能目标枚举
/// </summary>

public enum DictSkillTargetEnum
{
	NONE,
	
	ALL,
	ENERMY,
	FRIEND,
	SELF,
	FRIEND_NOT_SELF,
}

/// <summary>
/// 技能表里面 被动技能触发类型
/// </summary>
public enum DictSkillTrigerEnum
{
	NONE,
	DEAD,	
	ATTACK,
	
}

/// <summary>
/// 技能表里面视效类型类型
/// </summary>

public enum DictSkillVisualEnum
{
	ICE_RENDER,
	
}

/// <summary>
/// 系统消息类型 ,类型在推送时可能会被重写
/// </summary>
public enum DictSystemPushMessageEnum
{
	wucan,
	wancan,
	shaolintongren,
	wudangjianzhen,
	emeijindi,
	taohuazhen,
	furenmu,
	tilichongying,
	wulinjuexue,
}


/// <summary>
/// 任务类型枚举 （完成时跟随的指引）
/// </summary>
public enum DictTaskTypeEnum
{
	DailyTask,  //每日任务
	CallHero,   //无用
	HeroUpdate, //英雄升级 英雄栏
	Stronger,   //强化 强化装备界面
	Challenge,  //主线挑战 主线剧情
	Leader,     //富兰克林的话（百科）杀怪获得战利品
	EvolutionRoad,  //无用
	EquipTask,  //装备状态 状态
}

/// <summary>
/// 军团是否可以申请
/// </summary>
public enum DictUnionApplyEnum
{
	FORBIDJOIN, //禁止加入任何申请
	APPLYJOIN,  //普通申请加入
	FREEJOIN,   //自由加入
}

}
