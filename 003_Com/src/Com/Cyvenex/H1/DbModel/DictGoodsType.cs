namespace Com.Cyvenex.H1.DbModel
{
	/// <summary>
	/// DictGoodsType: the columns are those of the protocol class of the same name.
	/// </summary>
	public class DictGoodsType : Com.Cyvenex.H1.Communication.DictGoodsType { }
}
