namespace Com.Cyvenex.H1.DbModel
{
	/// <summary>
	/// DictProjectileTrajectory: the columns are those of the protocol class of the same name.
	/// </summary>
	public class DictProjectileTrajectory : Com.Cyvenex.H1.Communication.DictProjectileTrajectory { }
}
