namespace Com.Cyvenex.H1.DbModel
{
	/// <summary>
	/// ConfigGameResourceUpdate: the columns are those of the protocol class of the same name.
	/// </summary>
	public class ConfigGameResourceUpdate : Com.Cyvenex.H1.Communication.ConfigGameResourceUpdate { }
}
