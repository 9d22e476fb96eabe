namespace Com.Cyvenex.H1.DbModel
{
	/// <summary>
	/// DictBuffFactor: the columns are those of the protocol class of the same name.
	/// </summary>
	public class DictBuffFactor : Com.Cyvenex.H1.Communication.DictBuffFactor { }
}
