namespace Com.Cyvenex.H1.DbModel
{
	/// <summary>
	/// DictHeroType: the columns are those of the protocol class of the same name.
	/// </summary>
	public class DictHeroType : Com.Cyvenex.H1.Communication.DictHeroType { }
}
