namespace Com.Cyvenex.H1.DbModel
{
	/// <summary>
	/// ConfigSendNoticeInfo: the columns are those of the protocol class of the same name.
	/// </summary>
	public class ConfigSendNoticeInfo : Com.Cyvenex.H1.Communication.ConfigSendNoticeInfo { }
}
