namespace Com.Cyvenex.H1.DbModel
{
	/// <summary>
	/// DictSkillSelectTarget: the columns are those of the protocol class of the same name.
	/// </summary>
	public class DictSkillSelectTarget : Com.Cyvenex.H1.Communication.DictSkillSelectTarget { }
}
