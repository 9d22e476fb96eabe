/// <summary>
/// Main attribute of a hero; OTHER covers anything outside the three primary stats.
/// </summary>
public enum AttributeType{
	STRENGTH,//力量
	INTELLIGENCE,//智力
	AGILITY,//敏捷
	OTHER,//其他
}
