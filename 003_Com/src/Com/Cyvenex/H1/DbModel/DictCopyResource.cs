namespace Com.Cyvenex.H1.DbModel
{
	/// <summary>
	/// DictCopyResource: the columns are those of the protocol class of the same name.
	/// </summary>
	public class DictCopyResource : Com.Cyvenex.H1.Communication.DictCopyResource { }
}
