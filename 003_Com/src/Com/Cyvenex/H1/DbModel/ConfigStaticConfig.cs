namespace Com.Cyvenex.H1.DbModel
{
	/// <summary>
	/// ConfigStaticConfig: the columns are those of the protocol class of the same name.
	/// </summary>
	public class ConfigStaticConfig : Com.Cyvenex.H1.Communication.ConfigStaticConfig { }
}
