namespace Com.Cyvenex.H1.DbModel
{
	/// <summary>
	/// DictHeroQualityProp: the columns are those of the protocol class of the same name.
	/// </summary>
	public class DictHeroQualityProp : Com.Cyvenex.H1.Communication.DictHeroQualityProp
	{
		public int ࠁ
		{
			get { return PropId; }
		}

		public float gqh
		{
			get { return ValNum; }
		}

		public int ࢺ
		{
			get { return HeroId; }
		}

		public int gqg
		{
			get { return HQId; }
		}
	}
}
