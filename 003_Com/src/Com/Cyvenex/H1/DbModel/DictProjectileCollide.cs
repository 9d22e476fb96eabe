namespace Com.Cyvenex.H1.DbModel
{
	/// <summary>
	/// DictProjectileCollide: the columns are those of the protocol class of the same name.
	/// </summary>
	public class DictProjectileCollide : Com.Cyvenex.H1.Communication.DictProjectileCollide { }
}
