namespace Com.Cyvenex.H1.DbModel
{
	/// <summary>
	/// DictHeroSkillBuffExprotTransform: the columns are those of the protocol class of the same name.
	/// </summary>
	public class DictHeroSkillBuffExprotTransform : Com.Cyvenex.H1.Communication.DictHeroSkillBuffExprotTransform { }
}
