using Com.Cyvenex.H1.DictEnum;

/// <summary>
/// Player props a class-0 reward can carry, as DictPropEnum ids.
/// </summary>
public enum RewardItem
{
	EXP = (int)DictPropEnum.Exp,
	MONEY = (int)DictPropEnum.Gold,
	GEM = (int)DictPropEnum.Ruby,
	ST = (int)DictPropEnum.Power,
	UPGRADE = (int)DictPropEnum.SkillPoint,
}
