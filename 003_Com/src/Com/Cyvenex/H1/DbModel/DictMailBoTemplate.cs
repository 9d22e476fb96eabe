namespace Com.Cyvenex.H1.DbModel
{
	/// <summary>
	/// DictMailBoTemplate: the columns are those of the protocol class of the same name.
	/// </summary>
	public class DictMailBoTemplate : Com.Cyvenex.H1.Communication.DictMailBoTemplate { }
}
