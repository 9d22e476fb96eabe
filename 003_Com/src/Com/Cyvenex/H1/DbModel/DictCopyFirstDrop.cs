namespace Com.Cyvenex.H1.DbModel
{
	/// <summary>
	/// DictCopyFirstDrop: the columns are those of the protocol class of the same name.
	/// </summary>
	public class DictCopyFirstDrop : Com.Cyvenex.H1.Communication.DictCopyFirstDrop { }
}
