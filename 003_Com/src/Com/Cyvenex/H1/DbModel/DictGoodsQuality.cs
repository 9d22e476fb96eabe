namespace Com.Cyvenex.H1.DbModel
{
	/// <summary>
	/// DictGoodsQuality: the columns are those of the protocol class of the same name.
	/// </summary>
	public class DictGoodsQuality : Com.Cyvenex.H1.Communication.DictGoodsQuality { }
}
