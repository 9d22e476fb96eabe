namespace Com.Cyvenex.H1.DbModel
{
	/// <summary>
	/// DictHeroStar: the columns are those of the protocol class of the same name.
	/// </summary>
	public class DictHeroStar : Com.Cyvenex.H1.Communication.DictHeroStar { }
}
