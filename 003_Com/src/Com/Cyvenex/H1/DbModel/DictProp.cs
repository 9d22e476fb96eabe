namespace Com.Cyvenex.H1.DbModel
{
	/// <summary>
	/// DictProp: the columns are those of the protocol class of the same name.
	/// </summary>
	public class DictProp : Com.Cyvenex.H1.Communication.DictProp { }
}
