namespace Com.Cyvenex.H1.DbModel
{
	/// <summary>
	/// DictDoWay: the columns are those of the protocol class of the same name.
	/// </summary>
	public class DictDoWay : Com.Cyvenex.H1.Communication.DictDoWay { }
}
