namespace Com.Cyvenex.H1.DbModel
{
	/// <summary>
	/// DictSkillClass: the columns are those of the protocol class of the same name.
	/// </summary>
	public class DictSkillClass : Com.Cyvenex.H1.Communication.DictSkillClass { }
}
