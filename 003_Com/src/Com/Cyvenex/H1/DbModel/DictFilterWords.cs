namespace Com.Cyvenex.H1.DbModel
{
	/// <summary>
	/// DictFilterWords: the columns are those of the protocol class of the same name.
	/// </summary>
	public class DictFilterWords : Com.Cyvenex.H1.Communication.DictFilterWords { }
}
