/*
 * Enumerations for battle: attack kinds, auto modes, battle and character states, buffer classes
 * and effects, targeting, projectile behaviour and skill classes. Every enum here except
 * CharaSkillConstants takes implicit values from 0 in declaration order, so reordering members
 * changes every stored or compared number. Several line up number for number with a Dict enum in
 * Com.Cyvenex.H1.DictEnum, so editing one side alone breaks that match.
 */
namespace Battle
{
	public enum AttackRangeType
	{
		NEAR,
		MIDDLE,
		FAR,
	}

	public enum AttackType
	{
		NONE,
		PHYSICS,
		MAGIC,
		ADDITION,
		ANGER_CHANGE,
		HOLY,
	}

	public enum AutoState
	{
		NONE,
		AUTO1,
		AUTO2,
	}

	/// <summary>
	/// Values rise in the listed order, from NONE (0) to END (10).
	/// </summary>
	public enum BattleStateType
	{
		NONE,
		RESOURCES_LOAD,
		BATTLE_PREPARE,
		BATTLING,
		WAIT_FORWARD,
		FORWARD_TO_NEXT,
		LAST_ATTACK_STATE,
		CELEBRATE,
		PAUSE,
		RESULT,
		END,
	}

	public enum BufferClassId
	{
		PROPERTY_INFLUENCE,
		MULTI_PROPERTY_INFLUENCE,
		HANDLE_BEHIT_BUFFER,
		YU_NV_BUFFER,
		DARK_CLOUDS,
		ICE_FIRE,
	}

	/// <summary>
	/// This enum has the same 47 members at the same numbers as DictBuffFactorEnum. Two names
	/// differ: ATTACK_HIT_RATE (17) and ATTACK_AND_SKILL_SPEED (20).
	/// </summary>
	public enum BufferInfluenceType
	{
		MOVEMENT,
		MAGIC_IMMUNE,
		PHYSICS_IMMUNE,
		LOST,
		CLOAKING,
		SILENCE,
		ARMOR,
		BLOOD,
		MOVE_SPEED,
		ATTACK_SPEED,
		CHARACTOR_SCALE,
		RENDER,
		PHYSICS_POWER,
		MAGIC_POWER,
		STUN,
		MAGIC_CRIT,
		PHYSICS_CRIT,
		ATTACK_HIT_RATE,
		MAGIC_HIT_RATE,
		SKILL_SPEED,
		ATTACK_AND_SKILL_SPEED,
		MAGIC_DEFENCE,
		ATTACK_RANGE,
		DODGE,
		MISSING,
		FUNERAL,
		ANGER,
		PHYSICS_DAMAGE_REDUCE,
		AGILITY,
		INTELLIGENCE,
		STRENGTH,
		BLOOD_MAGIC,
		BLOOD_PHYSICS,
		MAGIC_DAMAGE_REDUCE,
		PHYSICS_SHIELD,
		MAGIC_SHIELD,
		LIGHTLESS_SHIELD,
		BACK_LIGHT_SHIELD,
		BLOOD_SUCK,
		YUN_NV,
		PHYSICS_PIERCE,
		MAGIC_PIERCE,
		NIHILITY,
		ICE_FIRE,
		MAX_BLOOD,
		INVINCIBLE,
		DARK_CLOUD,
	}

	public enum BufferPositionType
	{
		NONE,
		HEAD,
		BODY,
		FOOT,
		HEAD_BACK,
		BODY_BACK,
		FOOT_BACK,
	}

	public enum CampType
	{
		NONE,
		PLAYER,
		RIVAL,
		BOTH,
	}

	/// <summary>
	/// Skill slots of a character: slot 0 is the ultimate, slot 1 the default attack.
	/// </summary>
	public enum CharaSkillConstants
	{
		/// <summary>
		/// No member here equals 0, so default(CharaSkillConstants) names no member. ACTIVE_SKILL_1
		/// is 2.
		/// </summary>
		ATTACK = 1,
		ACTIVE_SKILL_1 = 2,
	}

	public enum CharactorState
	{
		IDLE,
		MOVING,
		ATTACKING,
		OUT_OF_CONTROL,
		MISSING,
		PAUSE,
		DEATH,
		LOADING,
		CELEBRATE,
		MOVE_TO_NEXT,
		WAITING,
	}

	public enum ExtraTrigger
	{
		NONE,
		DEAD,
		ATTACK,
	}

	public enum FlyType
	{
		NONE,
		LINE,
		PROJECT,
	}

	/// <summary>
	/// Numbers match DictSkillOffsetEnum up to XIAO_GEN_JIN (10). XIAO_JI_TUI (11) has no
	/// counterpart there.
	/// </summary>
	public enum PassitiveMotionType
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
		XIAO_JI_TUI,
	}

	public enum PlayType
	{
		NORMAL,
		VIDEO,
	}

	public enum ProjectCollideType
	{
		SOURCE_TO_TARGET,
		POSITION_TARGET,
		DIRECTION_ONCE,
		PIERCE,
		EXTRA_MOVE,
		CLAIN,
	}

	public enum ProjectCurveType
	{
		LINE,
		BEND,
		STRETCH,
	}

	public enum PvpType
	{
		NONE,
		DemoGuard,
	}

	public enum RenderChangeType
	{
		ICE_EFFECT,
	}

	/// <summary>
	/// Numbers match DictSkillSelectTargetEnum one for one. RANGE_HP_RATIO_LEAST (5) is spelled
	/// RANGE_HPRATIO_LEAST there.
	/// </summary>
	public enum SelectTargetStrategy
	{
		NEAREST,
		HP_RATIO_LEAST,
		HP_LEAST,
		RANDOM,
		MOST_NEED_ANGER,
		RANGE_HP_RATIO_LEAST,
		ATTRIBUTE_SA,
		ALL,
		RANGE_HP_LEAST,
		RANGE,
		HIGHEST_INTELLIGENCE,
		RANGE_NEAREST_CENTER,
		RANGE_RANDOM_CENTER,
		FAST,
		RANGE_FAST_CENTER,
		RANGE_SINGE_NEAREST,
	}

	/// <summary>
	/// This enum has the same 29 slots as DictSkillClassEnum, but the names differ at 14, 15, 20
	/// and 21. For example, CHANGE_POSITION is 14 where that enum has TELEPORTATION.
	/// </summary>
	public enum SkillClassId
	{
		NONE,
		IMMEDIATE,
		SIGNLE_PROJECT,
		PROJECT_AOE,
		MULTI_PROJECT,
		MULTI_PROJECT_AOE,
		PASSITIVE_SKILL,
		MULTI_IMMEDIATE,
		WEED_OUT_SKILL,
		SPRINT_SKILL,
		THROW_SKILL,
		CLAIN_PROJECT_SKILL,
		BEFORE_BATTLE_SKILL,
		JUMP,
		CHANGE_POSITION,
		RANDOM_MULTI_IMMEDIATE,
		SPLITTING,
		BURN_VASE,
		REVIVE,
		DEAD_TWINE,
		RANDOM_BOOLD_THIRSTV,
		CLAIN_STEAL_ANGER,
		JUDGMENT,
		DEAD_PULSE,
		SELF_BOMB,
		CANNOT_BREAK_SKILL,
		INVINCE_CHOP,
		NOREPEAT_CLAIN,
		SUCK_BLOOD,
	}

	public enum SkillScaleType
	{
		BIGGER,
	}

	public enum SkillState
	{
		NONE,
		BEFORE_CAST,
		CASTING,
		ALFTER_CAST,
	}

	/// <summary>
	/// Values 0 to 4 match DictSkillTargetEnum. Its FRIEND_NOT_SELF (5) has no member here.
	/// </summary>
	public enum TargetType
	{
		NONE,
		ALL,
		ENERMY,
		FRIEND,
		SELF,
	}

	public enum TutorialState
	{
		NONE,
		NEW_TUTORIAL,
	}
}
