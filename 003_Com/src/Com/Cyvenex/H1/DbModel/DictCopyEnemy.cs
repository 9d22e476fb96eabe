namespace Com.Cyvenex.H1.DbModel
{
	/// <summary>
	/// DictCopyEnemy: the columns are those of the protocol class of the same name.
	/// </summary>
	public class DictCopyEnemy : Com.Cyvenex.H1.Communication.DictCopyEnemy { }
}
