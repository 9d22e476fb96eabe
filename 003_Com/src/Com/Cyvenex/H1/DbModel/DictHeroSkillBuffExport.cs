namespace Com.Cyvenex.H1.DbModel
{
	/// <summary>
	/// DictHeroSkillBuffExport: the columns are those of the protocol class of the same name.
	/// </summary>
	public class DictHeroSkillBuffExport : Com.Cyvenex.H1.Communication.DictHeroSkillBuffExport { }
}
