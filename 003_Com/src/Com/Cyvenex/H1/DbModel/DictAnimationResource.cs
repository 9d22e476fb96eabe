namespace Com.Cyvenex.H1.DbModel
{
	/// <summary>
	/// DictAnimationResource: the columns are those of the protocol class of the same name.
	/// </summary>
	public class DictAnimationResource : Com.Cyvenex.H1.Communication.DictAnimationResource { }
}
