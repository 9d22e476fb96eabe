namespace Com.Cyvenex.H1.DbModel
{
	/// <summary>
	/// DictSkillVisual: the columns are those of the protocol class of the same name.
	/// </summary>
	public class DictSkillVisual : Com.Cyvenex.H1.Communication.DictSkillVisual { }
}
