namespace Com.Cyvenex.H1.DbModel
{
	/// <summary>
	/// DictFamilyName: the columns are those of the protocol class of the same name.
	/// </summary>
	public class DictFamilyName : Com.Cyvenex.H1.Communication.DictFamilyName { }
}
