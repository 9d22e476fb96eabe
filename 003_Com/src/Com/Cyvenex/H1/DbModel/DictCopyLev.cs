namespace Com.Cyvenex.H1.DbModel
{
	/// <summary>
	/// DictCopyLev: the columns are those of the protocol class of the same name.
	/// </summary>
	public class DictCopyLev : Com.Cyvenex.H1.Communication.DictCopyLev { }
}
