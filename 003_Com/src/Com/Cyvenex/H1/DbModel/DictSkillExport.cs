namespace Com.Cyvenex.H1.DbModel
{
	/// <summary>
	/// DictSkillExport: the columns are those of the protocol class of the same name.
	/// </summary>
	public class DictSkillExport : Com.Cyvenex.H1.Communication.DictSkillExport { }
}
