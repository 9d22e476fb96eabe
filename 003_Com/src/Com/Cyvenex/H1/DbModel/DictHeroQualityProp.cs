namespace Com.Cyvenex.H1.DbModel
{
	/// <summary>
	/// DictHeroQualityProp: the columns are those of the protocol class of the same name.
	/// </summary>
	public class DictHeroQualityProp : Com.Cyvenex.H1.Communication.DictHeroQualityProp { }
}
