namespace Com.Cyvenex.H1.DbModel
{
	/// <summary>
	/// ConfigSDKLogin: the columns are those of the protocol class of the same name.
	/// </summary>
	public class ConfigSDKLogin : Com.Cyvenex.H1.Communication.ConfigSDKLogin { }
}
