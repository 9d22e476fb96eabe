namespace Com.Cyvenex.H1.DbModel
{
	/// <summary>
	/// DictClass: the columns are those of the protocol class of the same name.
	/// </summary>
	public class DictClass : Com.Cyvenex.H1.Communication.DictClass { }
}
