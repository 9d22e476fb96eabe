namespace Com.Cyvenex.H1.DbModel
{
	/// <summary>
	/// DictGoldFingerOdds: the columns are those of the protocol class of the same name.
	/// </summary>
	public class DictGoldFingerOdds : Com.Cyvenex.H1.Communication.DictGoldFingerOdds { }
}
