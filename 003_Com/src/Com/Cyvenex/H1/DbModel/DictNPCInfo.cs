namespace Com.Cyvenex.H1.DbModel
{
	/// <summary>
	/// DictNPCInfo: the columns are those of the protocol class of the same name.
	/// </summary>
	public class DictNPCInfo : Com.Cyvenex.H1.Communication.DictNPCInfo { }
}
