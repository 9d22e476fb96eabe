using System;

namespace Com.Cyvenex.H1.DbModel
{
	/// <summary>
	/// DictCopyEnemy: the columns are those of the protocol class of the same name.
	/// </summary>
	public class DictCopyEnemy : Com.Cyvenex.H1.Communication.DictCopyEnemy
	{
		public int ࠊ
		{
			get { return HeroId; }
		}

		public bool ࡢ
		{
			get { return IsBoss; }
		}

		public int ࡾ
		{
			get { return CEId; }
		}

		public int gmy
		{
			get { return HeroLev; }
		}

		public int gmx
		{
			get { return HQId; }
		}

		public Nullable<int> ࠈ
		{
			get { return HeroStarId; }
		}

		public float ࡡ
		{
			get { return HQInfluence; }
		}
	}
}
