namespace Com.Cyvenex.H1.DbModel
{
	/// <summary>
	/// DictUnionManager: the columns are those of the protocol class of the same name.
	/// </summary>
	public class DictUnionManager : Com.Cyvenex.H1.Communication.DictUnionManager { }
}
