namespace Com.Cyvenex.H1.DbModel
{
	/// <summary>
	/// DictExpeditionBoxDrop: the columns are those of the protocol class of the same name.
	/// </summary>
	public class DictExpeditionBoxDrop : Com.Cyvenex.H1.Communication.DictExpeditionBoxDrop { }
}
