namespace Com.Cyvenex.H1.DbModel
{
	/// <summary>
	/// DictSkillOffset: the columns are those of the protocol class of the same name.
	/// </summary>
	public class DictSkillOffset : Com.Cyvenex.H1.Communication.DictSkillOffset { }
}
