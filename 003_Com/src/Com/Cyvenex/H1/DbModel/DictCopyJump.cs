namespace Com.Cyvenex.H1.DbModel
{
	/// <summary>
	/// DictCopyJump: the columns are those of the protocol class of the same name.
	/// </summary>
	public class DictCopyJump : Com.Cyvenex.H1.Communication.DictCopyJump { }
}
