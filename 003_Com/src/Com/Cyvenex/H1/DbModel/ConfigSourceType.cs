namespace Com.Cyvenex.H1.DbModel
{
	/// <summary>
	/// ConfigSourceType: the columns are those of the protocol class of the same name.
	/// </summary>
	public class ConfigSourceType : Com.Cyvenex.H1.Communication.ConfigSourceType { }
}
