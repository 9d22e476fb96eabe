namespace Com.Cyvenex.H1.DbModel
{
	/// <summary>
	/// ConfigOtherSource: the columns are those of the protocol class of the same name.
	/// </summary>
	public class ConfigOtherSource : Com.Cyvenex.H1.Communication.ConfigOtherSource { }
}
