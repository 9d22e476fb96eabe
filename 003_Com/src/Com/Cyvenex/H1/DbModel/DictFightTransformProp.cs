namespace Com.Cyvenex.H1.DbModel
{
	/// <summary>
	/// DictFightTransformProp: the columns are those of the protocol class of the same name.
	/// </summary>
	public class DictFightTransformProp : Com.Cyvenex.H1.Communication.DictFightTransformProp { }
}
