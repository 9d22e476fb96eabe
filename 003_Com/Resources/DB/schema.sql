-- Tables and columns that the client reads from the bundled SQLite file (<persistentDataPath>/H1)
-- through Com.Cyvenex.H1.Dao and DictArenaRewardBlo. Types follow the reader: GetInteger -> INTEGER,
-- GetString -> TEXT, GetDouble -> REAL. The first column of each table is its key.

CREATE TABLE Dict_Animation_Resource (
	ARId INTEGER PRIMARY KEY,
	ARName TEXT,
	ResUrl TEXT,
	AnimationTime REAL,
	IsLoop INTEGER
);

CREATE TABLE Dict_Arena_Reward (
	ARId INTEGER PRIMARY KEY,
	Type INTEGER,
	Rank INTEGER,
	RankMax INTEGER,
	ClassId INTEGER,
	ObjId INTEGER,
	PropId INTEGER,
	ValNum REAL,
	ValType TEXT
);

CREATE TABLE Dict_Big_Copy (
	BCId INTEGER PRIMARY KEY,
	CopyClassId INTEGER,
	CopyPropId INTEGER,
	BigCopyName TEXT,
	BattleLimit INTEGER,
	OrderId INTEGER,
	Background TEXT
);

CREATE TABLE Dict_Big_Copy_Limit (
	BCLId INTEGER PRIMARY KEY,
	BCId INTEGER,
	ClassId INTEGER,
	ObjId INTEGER,
	PropId INTEGER,
	ValNum REAL
);

CREATE TABLE Dict_Box_Cost (
	BCId INTEGER PRIMARY KEY,
	BTId INTEGER,
	ClassId INTEGER,
	ObjId INTEGER,
	PropId INTEGER,
	ValNum REAL,
	ValMaxNum REAL,
	ValType TEXT
);

CREATE TABLE Dict_Box_Type (
	BTId INTEGER PRIMARY KEY,
	BoxClassId INTEGER,
	BoxName TEXT,
	CoolingTime INTEGER,
	FreeTimes INTEGER,
	BuyDiscount INTEGER,
	TenDesc TEXT,
	ShowVLId INTEGER,
	OpenVLId INTEGER,
	Denominator INTEGER,
	TenDenominator INTEGER,
	DayOddsDenominator INTEGER,
	WeekOddsDenominator INTEGER,
	SortOrder INTEGER,
	Fretype INTEGER,
	Materialnum INTEGER,
	Unlockdescfrom TEXT,
	Onceloop INTEGER,
	Dict_Prop_Id INTEGER
);

CREATE TABLE Dict_Buff_Factor (
	BFId INTEGER PRIMARY KEY,
	BFName TEXT,
	StaticName TEXT
);

CREATE TABLE Dict_Copy (
	CId INTEGER PRIMARY KEY,
	CopyName TEXT,
	BCId INTEGER,
	CostPower INTEGER,
	AddPExp INTEGER,
	AddHexp INTEGER,
	CopyDesc TEXT,
	BattleLimit INTEGER,
	OrderId INTEGER,
	DropMoney INTEGER,
	PosX REAL,
	PosY REAL,
	IconName TEXT,
	AttackerChangeNum REAL,
	DefenderChangeNum REAL
);

CREATE TABLE Dict_Copy_Drop (
	CDId INTEGER PRIMARY KEY,
	Cid INTEGER,
	CEId INTEGER,
	GoodsId INTEGER,
	Rate INTEGER,
	IsShow INTEGER
);

CREATE TABLE Dict_Copy_Enemy (
	CEId INTEGER PRIMARY KEY,
	CLId INTEGER,
	HeroId INTEGER,
	HeroStarId INTEGER,
	HQId INTEGER,
	HeroLev INTEGER,
	IsBoss INTEGER,
	BattleOrder INTEGER,
	DropMoney INTEGER,
	HQInfluence REAL
);

CREATE TABLE Dict_Copy_Enemy_Skill_Level (
	CESId INTEGER PRIMARY KEY,
	CEId INTEGER,
	HSId INTEGER,
	SkillLev INTEGER
);

CREATE TABLE Dict_Copy_Lev (
	CLId INTEGER PRIMARY KEY,
	CId INTEGER,
	BattleTime INTEGER,
	OrderId INTEGER,
	Background TEXT
);

CREATE TABLE Dict_Copy_Level_Story (
	CLSId INTEGER PRIMARY KEY,
	CLId INTEGER,
	HeroId INTEGER,
	Content TEXT,
	OrderNum INTEGER
);

CREATE TABLE Dict_Copy_Limit (
	CLId INTEGER PRIMARY KEY,
	CId INTEGER,
	ClassId INTEGER,
	ObjId INTEGER,
	PropId INTEGER,
	ValNum REAL
);

CREATE TABLE Dict_Copy_Re_Cost_Rule (
	CRRId INTEGER PRIMARY KEY,
	ReCount INTEGER,
	ReCostType INTEGER,
	ReCostNum INTEGER
);

CREATE TABLE Dict_Equip_Level_Fight_Power (
	ELFId INTEGER PRIMARY KEY,
	GoodsId INTEGER,
	LevelId INTEGER,
	FightPower REAL
);

CREATE TABLE Dict_Equip_Quality_Level (
	EQLId INTEGER PRIMARY KEY,
	GQId INTEGER,
	LevelNum INTEGER,
	ExpNum INTEGER,
	EnchantingName TEXT
);

CREATE TABLE Dict_Gold_Finger (
	GFId INTEGER PRIMARY KEY,
	UseNum INTEGER,
	CostRuby INTEGER,
	Odds REAL
);

CREATE TABLE Dict_Goods (
	GoodsId INTEGER PRIMARY KEY,
	GTId INTEGER,
	GoodsName TEXT,
	StackNum INTEGER,
	SellPrice INTEGER,
	Voiceover TEXT,
	CompoundPrice INTEGER,
	NeedHeroLevel INTEGER,
	GQId INTEGER,
	ViewLev INTEGER,
	ResourceName TEXT,
	EnchantingExp INTEGER
);

CREATE TABLE Dict_Goods_Compound_Rule (
	GCRId INTEGER PRIMARY KEY,
	GoodsId INTEGER,
	NeedGoodsId INTEGER,
	NeedNum INTEGER
);

CREATE TABLE Dict_Goods_Desc (
	GDId INTEGER PRIMARY KEY,
	GoodsId INTEGER,
	EQLId INTEGER,
	GoodsDesc TEXT
);

CREATE TABLE Dict_Goods_Prop (
	GPId INTEGER PRIMARY KEY,
	GoodsId INTEGER,
	ClassId INTEGER,
	ObjId INTEGER,
	PropId INTEGER,
	ValNum REAL,
	LevelProp REAL,
	ValType TEXT
);

CREATE TABLE Dict_Goods_Quality (
	GQId INTEGER PRIMARY KEY,
	GQName TEXT,
	GQLevel INTEGER
);

CREATE TABLE Dict_Head_Poto (
	HPId INTEGER PRIMARY KEY,
	HPTId INTEGER,
	HeroId INTEGER,
	ResourceName TEXT,
	ShowOrder INTEGER
);

CREATE TABLE Dict_Hero (
	HeroId INTEGER PRIMARY KEY,
	HeroName TEXT,
	HeroSex TEXT,
	CareerId INTEGER,
	DefaultStarId INTEGER,
	DefaultSTR REAL,
	DefaultAGI REAL,
	DefaultINT REAL,
	DefaultPhyATK REAL,
	DefaultMagATK REAL,
	DefaultPhyDEF REAL,
	DefaultMagDEF REAL,
	DefaultHP REAL,
	DefaultPhyCrit REAL,
	StarGoodsId INTEGER,
	GoldNum INTEGER,
	HeroDesc TEXT,
	Voiceover TEXT,
	BattlePos INTEGER,
	BattlePosWeight INTEGER,
	Height REAL,
	Speed REAL,
	HalfWidth REAL,
	IsShow INTEGER,
	ResourceName TEXT,
	TypeClassId INTEGER,
	DeadVoiceName TEXT
);

CREATE TABLE Dict_Hero_Quality (
	HQId INTEGER PRIMARY KEY,
	HQName TEXT,
	HQLevel INTEGER
);

CREATE TABLE Dict_Hero_Quality_Equip (
	HQGId INTEGER PRIMARY KEY,
	HeroId INTEGER,
	HQId INTEGER,
	EquipLocation INTEGER,
	GoodsId INTEGER
);

CREATE TABLE Dict_Hero_Quality_Fight_Power (
	HQFId INTEGER PRIMARY KEY,
	HeroId INTEGER,
	HQId INTEGER,
	FightPower REAL
);

CREATE TABLE Dict_Hero_Quality_Prop (
	HQPId INTEGER PRIMARY KEY,
	HeroId INTEGER,
	HQId INTEGER,
	PropId INTEGER,
	ValNum REAL,
	ValType TEXT
);

CREATE TABLE Dict_Hero_Skill (
	HSId INTEGER PRIMARY KEY,
	SCId INTEGER,
	HeroId INTEGER,
	SkillName TEXT,
	SkillDesc TEXT,
	SkillSeq INTEGER,
	AnimationTime REAL,
	ReleaseTime REAL,
	CDTime REAL,
	BeforeCDTime REAL,
	AfterCDTime REAL,
	StartCDTime REAL,
	SelectTargetRange REAL,
	HeroAnimation TEXT,
	LessThanHeroLevel INTEGER,
	DefaultFightExp INTEGER,
	GrowUpFightExp INTEGER,
	ReleaseWeight INTEGER,
	PauseStartTime REAL,
	PauseEndTime REAL,
	HQId INTEGER,
	ReplaceNormalAttack INTEGER,
	CanBeSilence INTEGER,
	ResourceName TEXT,
	SkillAudio TEXT,
	SkillImage TEXT,
	Calculatetype INTEGER,
	Descid INTEGER,
	Damageformula TEXT,
	Critcompensate REAL,
	Passivedamageadd REAL,
	Mana REAL,
	Manaspeed REAL,
	Skill_type INTEGER,
	Waitend INTEGER,
	Flag INTEGER,
	Remark TEXT,
	Memo TEXT,
	type TEXT,
	maxLevel INTEGER,
	spCost INTEGER,
	triggerRate REAL,
	plusFactor REAL,
	percentFactor REAL,
	valueTypeFlag INTEGER,
	lForce REAL,
	durationTurn REAL,
	cd REAL,
	enable INTEGER,
	isSelfOnly INTEGER,
	probability REAL,
	chooseParam TEXT,
	buttonLabel TEXT
);

CREATE TABLE Dict_Hero_Skill_Buff (
	HSBId INTEGER PRIMARY KEY,
	HSId INTEGER,
	BCId INTEGER,
	BALId INTEGER,
	DefaultBuffTime REAL,
	GrowUpBuffTime REAL,
	TickTime REAL,
	MaxTickNum INTEGER,
	HSRId INTEGER,
	STId INTEGER,
	BuffAnimation TEXT
);

CREATE TABLE Dict_Hero_Skill_Buff_Factor (
	HSBFId INTEGER PRIMARY KEY,
	HSBId INTEGER,
	BFId INTEGER,
	DefaultBFNum REAL,
	GrowUpNum REAL,
	ValType TEXT
);

CREATE TABLE Dict_Hero_Skill_Buff_Factor_Transform (
	HSBFTId INTEGER PRIMARY KEY,
	HSBFId INTEGER,
	TransformPropId INTEGER,
	TransformPercent REAL
);

CREATE TABLE Dict_Hero_Skill_Export (
	HSEId INTEGER PRIMARY KEY,
	HSId INTEGER,
	STId INTEGER,
	HSSTId INTEGER,
	HSRId INTEGER,
	SEId INTEGER,
	DefaultNum REAL,
	GrowUpNum REAL,
	ValType TEXT,
	bonePath REAL,
	offsetTime REAL,
	posType TEXT
);

CREATE TABLE Dict_Hero_Skill_Exprot_Transform (
	HSETId INTEGER PRIMARY KEY,
	HSEId INTEGER,
	TransformPropId INTEGER,
	TransformPercent REAL,
	GrowUpPercent REAL
);

CREATE TABLE Dict_Hero_Skill_Level (
	HSLId INTEGER PRIMARY KEY,
	HSId INTEGER,
	Level INTEGER,
	LevelDesc TEXT,
	MustHitLevel INTEGER,
	CostGold INTEGER,
	sp INTEGER,
	EffectValue REAL,
	GrowValue REAL
);

CREATE TABLE Dict_Hero_Skill_Projectile (
	HSPId INTEGER PRIMARY KEY,
	Speed REAL,
	CollideRadius REAL,
	CollideNum INTEGER,
	ProjectileDefaultX REAL,
	ProjectileDefaultY REAL,
	TargetX REAL,
	TargetY REAL,
	PTId INTEGER,
	PCId INTEGER,
	HSRId INTEGER,
	CollideExportAddition REAL,
	Destroyid INTEGER,
	Endtimerdelay REAL
);

CREATE TABLE Dict_Hero_Skill_Release (
	HSRId INTEGER PRIMARY KEY,
	HSId INTEGER,
	ReleaseTime REAL,
	NeedSkillLevel INTEGER,
	SelfSOId INTEGER,
	TargetSOId INTEGER,
	IsBreak INTEGER,
	ProjectileARId INTEGER,
	TerrainARId INTEGER,
	BeHitARId INTEGER,
	SBALId INTEGER,
	BuffHitPercent REAL,
	BuffHitPercentCorrect INTEGER,
	EffectDistance REAL,
	EffectRange REAL,
	BoomRadius REAL,
	BeHitAudio TEXT,
	AttackAudio TEXT,
	cellType INTEGER,
	languageID TEXT,
	fontRetentionTime TEXT,
	actionTime REAL,
	actionGap REAL,
	multiCasting INTEGER
);

CREATE TABLE Dict_Hero_Skill_Select_Target (
	HSSTId INTEGER PRIMARY KEY,
	HSRId INTEGER,
	STId INTEGER,
	SSTId INTEGER,
	SelectNum REAL,
	ValType TEXT,
	IsMaster INTEGER,
	TargetNum INTEGER,
	needTarget INTEGER
);

CREATE TABLE Dict_Hero_Skill_Triger (
	HSTId INTEGER PRIMARY KEY,
	HSId INTEGER,
	STId INTEGER,
	TigerNum REAL,
	ValType TEXT
);

CREATE TABLE Dict_Hero_Star (
	HSId INTEGER PRIMARY KEY,
	StarId INTEGER,
	HeroId INTEGER,
	GrowUpSTR REAL,
	GrowUpAGI REAL,
	GrowUpINT REAL
);

CREATE TABLE Dict_Hero_Star_Level_Fight_Power (
	HSLFId INTEGER PRIMARY KEY,
	StarId INTEGER,
	LevelId INTEGER,
	FightPower INTEGER
);

CREATE TABLE Dict_Level (
	LevelId INTEGER PRIMARY KEY,
	LevelNum INTEGER,
	LevelExp INTEGER,
	NeedPlayerLevel INTEGER
);

CREATE TABLE Dict_Mineral (
	MId INTEGER PRIMARY KEY,
	MName TEXT,
	MClassId INTEGER,
	MPropId INTEGER,
	MNum INTEGER,
	PerHeroSpeed REAL,
	ProductCount REAL,
	ProductClassId INTEGER,
	ProductPropId INTEGER,
	ProductObjId INTEGER,
	PLevLimit INTEGER,
	Weight INTEGER,
	Background TEXT,
	NPCSearchCDSecond INTEGER,
	PlayerSearchCDSecond INTEGER
);

CREATE TABLE Dict_Module (
	MId INTEGER PRIMARY KEY,
	Name TEXT,
	ShowPLId INTEGER,
	OpenPLId INTEGER,
	ShowVLId INTEGER,
	OpenVLId INTEGER,
	StaticName TEXT
);

CREATE TABLE Dict_Module_Cooling (
	MCId INTEGER PRIMARY KEY,
	Name TEXT,
	Time INTEGER,
	KillTimeCostRuby INTEGER,
	StaticName TEXT
);

CREATE TABLE Dict_Player_Level (
	PLId INTEGER PRIMARY KEY,
	LevNum INTEGER,
	HeroLevLimit INTEGER,
	LevUpExp INTEGER,
	Power INTEGER,
	GoldFingerNum INTEGER,
	AddPower INTEGER
);

CREATE TABLE Dict_Prop (
	PropId INTEGER PRIMARY KEY,
	PropName TEXT,
	StaticName TEXT
);

CREATE TABLE Dict_Search_Cost (
	SCId INTEGER PRIMARY KEY,
	STimes INTEGER,
	CostClassId INTEGER,
	CostPropId INTEGER,
	CostNum INTEGER
);

CREATE TABLE Dict_Seller_Talk (
	STId INTEGER PRIMARY KEY,
	SSId INTEGER,
	TalkType INTEGER,
	Content TEXT
);

CREATE TABLE Dict_Shop (
	Sid INTEGER PRIMARY KEY,
	ShopClassId INTEGER,
	ReCostType INTEGER,
	ItemNum INTEGER,
	AliveType INTEGER,
	AliveNum INTEGER,
	SellerId INTEGER,
	OpenRate INTEGER,
	InitInfluenceRate INTEGER,
	Inittime INTEGER
);

CREATE TABLE Dict_Shop_Item (
	SIId INTEGER PRIMARY KEY,
	Sid INTEGER,
	GoodsTypeId INTEGER,
	GoodsId INTEGER,
	Weight INTEGER,
	Price INTEGER,
	PLevLimit INTEGER,
	CostType INTEGER,
	Iseffect INTEGER
);

CREATE TABLE Dict_Shop_Re_Cost_Rule (
	SRRId INTEGER PRIMARY KEY,
	SId INTEGER,
	ReCount INTEGER,
	ReCoustNum INTEGER
);

CREATE TABLE Dict_Skill_Range (
	SRId INTEGER PRIMARY KEY,
	SRName TEXT,
	StaticName TEXT
);

CREATE TABLE Dict_Skill_Scale (
	SSId INTEGER PRIMARY KEY,
	SSName TEXT,
	StaticName TEXT
);

CREATE TABLE Dict_Skill_Select_Target (
	SSTId INTEGER PRIMARY KEY,
	SSTName TEXT,
	StaticName TEXT
);

CREATE TABLE Dict_Skill_Target (
	STId INTEGER PRIMARY KEY,
	STName TEXT,
	StaticName TEXT
);

CREATE TABLE Dict_Skill_Triger (
	STId INTEGER PRIMARY KEY,
	STName TEXT,
	StaticName TEXT
);

CREATE TABLE Dict_Skill_Visual (
	SVId INTEGER PRIMARY KEY,
	SVName TEXT,
	StaticName TEXT
);

CREATE TABLE Dict_Star (
	StarId INTEGER PRIMARY KEY,
	StarLevel INTEGER,
	StarExp INTEGER,
	CostGold INTEGER,
	ReturnSPNum INTEGER
);

CREATE TABLE Dict_System_Push_Message (
	SPMId INTEGER PRIMARY KEY,
	MsgType INTEGER,
	MsgName TEXT,
	MsgText TEXT,
	Days TEXT,
	Time TEXT,
	StaticName TEXT
);

CREATE TABLE Dict_Task (
	TaskId INTEGER PRIMARY KEY,
	TTId INTEGER,
	TaskName TEXT,
	IsVIPTask TEXT,
	OrderNum INTEGER,
	PreTaskId INTEGER,
	LimitPlayerlevel INTEGER,
	TaskDesc TEXT
);

CREATE TABLE Dict_Task_Reward (
	TRId INTEGER PRIMARY KEY,
	TaskId INTEGER,
	TTarId INTEGER,
	ClassId INTEGER,
	ObjId INTEGER,
	PropId INTEGER,
	ValNum REAL,
	ValType TEXT
);

CREATE TABLE Dict_Task_Target (
	TTarId INTEGER PRIMARY KEY,
	TaskId INTEGER,
	ClassId INTEGER,
	ObjId INTEGER,
	PropId INTEGER,
	ValNum INTEGER,
	ValType TEXT
);

CREATE TABLE Dict_Task_Type (
	TTId INTEGER PRIMARY KEY,
	TTName TEXT,
	StaticName TEXT
);

CREATE TABLE Dict_Union_Apply (
	UAId INTEGER PRIMARY KEY,
	ApplyName TEXT,
	StaticName TEXT
);

CREATE TABLE Dict_Union_Role (
	URId INTEGER PRIMARY KEY,
	RoleName TEXT,
	StaticName TEXT
);

CREATE TABLE Dict_Union_Role_Manager (
	URMId INTEGER PRIMARY KEY,
	URId INTEGER,
	UMId INTEGER
);

CREATE TABLE Dict_Union_Worship_Need (
	UWNId INTEGER PRIMARY KEY,
	UWId INTEGER,
	Type TEXT,
	ClassId INTEGER,
	ObjId INTEGER,
	PropId INTEGER,
	ValNum REAL
);

CREATE TABLE Dict_User_Guide (
	UGId INTEGER PRIMARY KEY,
	Name TEXT,
	Type TEXT,
	OrderNum INTEGER,
	levelLimit TEXT
);

CREATE TABLE Dict_User_Guide_Limit (
	UGLId INTEGER PRIMARY KEY,
	UGId INTEGER,
	ClassId INTEGER,
	ObjId INTEGER,
	PropId INTEGER,
	ValNum REAL
);

CREATE TABLE Dict_VIP_Auth (
	VAId INTEGER PRIMARY KEY,
	VLId INTEGER,
	ClassId INTEGER,
	ObjId INTEGER,
	PropId INTEGER,
	ValNum INTEGER,
	ValType TEXT,
	OpenLvl INTEGER
);

CREATE TABLE Dict_VIP_Func_Desc (
	VFDId INTEGER PRIMARY KEY,
	VLId INTEGER,
	FuncDesc TEXT,
	ViewNum INTEGER
);

CREATE TABLE Dict_VIP_Level (
	VLId INTEGER PRIMARY KEY,
	LevNum INTEGER,
	LevUpExp INTEGER,
	StaticName TEXT
);
