namespace Com.Cyvenex.H1.DbModel
{
	/// <summary>
	/// DictFristName: the columns are those of the protocol class of the same name.
	/// </summary>
	public class DictFristName : Com.Cyvenex.H1.Communication.DictFristName { }
}
