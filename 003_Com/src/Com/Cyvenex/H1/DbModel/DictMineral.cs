namespace Com.Cyvenex.H1.DbModel
{
	/// <summary>
	/// DictMineral: the columns are those of the protocol class of the same name.
	/// </summary>
	public class DictMineral : Com.Cyvenex.H1.Communication.DictMineral { }
}
