namespace Com.Cyvenex.H1.DbModel
{
	/// <summary>
	/// DictSystemPushMessage: the columns are those of the protocol class of the same name.
	/// </summary>
	public class DictSystemPushMessage : Com.Cyvenex.H1.Communication.DictSystemPushMessage { }
}
