namespace Com.Cyvenex.H1.DbModel
{
	/// <summary>
	/// DictHeroStar: the columns are those of the protocol class of the same name.
	/// </summary>
	public class DictHeroStar : Com.Cyvenex.H1.Communication.DictHeroStar
	{
		public int gsq
		{
			get { return HeroId; }
		}

		public int ࢮ
		{
			get { return StarId; }
		}

		public float ࢫ
		{
			get { return GrowUpSTR; }
		}

		public float ࢌ
		{
			get { return GrowUpAGI; }
		}

		public float gsr
		{
			get { return GrowUpINT; }
		}
	}
}
