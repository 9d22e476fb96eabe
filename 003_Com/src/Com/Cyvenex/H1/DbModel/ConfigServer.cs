namespace Com.Cyvenex.H1.DbModel
{
	/// <summary>
	/// ConfigServer: the columns are those of the protocol class of the same name.
	/// </summary>
	public class ConfigServer : Com.Cyvenex.H1.Communication.ConfigServer { }
}
