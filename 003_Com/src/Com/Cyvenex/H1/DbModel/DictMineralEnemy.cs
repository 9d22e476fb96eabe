namespace Com.Cyvenex.H1.DbModel
{
	/// <summary>
	/// DictMineralEnemy: the columns are those of the protocol class of the same name.
	/// </summary>
	public class DictMineralEnemy : Com.Cyvenex.H1.Communication.DictMineralEnemy { }
}
