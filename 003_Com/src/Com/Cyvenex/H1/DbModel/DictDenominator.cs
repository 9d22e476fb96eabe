namespace Com.Cyvenex.H1.DbModel
{
	/// <summary>
	/// DictDenominator: the columns are those of the protocol class of the same name.
	/// </summary>
	public class DictDenominator : Com.Cyvenex.H1.Communication.DictDenominator { }
}
