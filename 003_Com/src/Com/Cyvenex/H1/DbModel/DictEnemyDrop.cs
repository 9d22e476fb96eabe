namespace Com.Cyvenex.H1.DbModel
{
	/// <summary>
	/// DictEnemyDrop: the columns are those of the protocol class of the same name.
	/// </summary>
	public class DictEnemyDrop : Com.Cyvenex.H1.Communication.DictEnemyDrop { }
}
