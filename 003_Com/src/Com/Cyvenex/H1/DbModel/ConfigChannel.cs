namespace Com.Cyvenex.H1.DbModel
{
	/// <summary>
	/// ConfigChannel: the columns are those of the protocol class of the same name.
	/// </summary>
	public class ConfigChannel : Com.Cyvenex.H1.Communication.ConfigChannel { }
}
