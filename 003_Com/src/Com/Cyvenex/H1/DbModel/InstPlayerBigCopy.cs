/*
 * Holds one player's progress on a BigCopyId entry as plain get/set properties: a star count, a
 * state, and play and reset counts, with no bounds. Star, PlayTimes and ResetTimes are plain ints
 * that accept any value, negatives included, so any limits must be enforced by whoever writes
 * them.
 */
using System;
   
   
   
   
   
namespace Com.Cyvenex.H1.DbModel
{
	public class InstPlayerBigCopy
	{
		private long id;
		public long Id
		{
			get
			{
				return this.id;
			}
			set
			{
				this.id = value;
			}
		}
		private long? playerId;
		public long? PlayerId
		{
			get
			{
				return this.playerId;
			}
			set
			{
				this.playerId = value;
			}
		}
		/// <summary>
		/// BigCopyId and BCId are independent ints, as are PlayerId and PId; setting one of a pair
		/// does not change the other.
		/// </summary>
		private int bigCopyId;
		public int BigCopyId
		{
			get
			{
				return this.bigCopyId;
			}
			set
			{
				this.bigCopyId = value;
			}
		}
		private int star;
		public int Star
		{
			get
			{
				return this.star;
			}
			set
			{
				this.star = value;
			}
		}
		private int state;
		public int State
		{
			get
			{
				return this.state;
			}
			set
			{
				this.state = value;
			}
		}
		private string version;
        public string Version
		{
			get
			{
				return this.version;
			}
			set
			{
				this.version = value;
			}
		}

		private long pId;

		public long PId
		{
			get { return pId; }
			set { pId = value; }
		}

		private int bcId;

		public int BCId
		{
			get { return bcId; }
			set { bcId = value; }
		}

		/// <summary>
		/// Not tied to State or Star; incrementing PlayTimes has no effect on any other property.
		/// </summary>
		private int playTimes;

		public int PlayTimes
		{
			get { return playTimes; }
			set { playTimes = value; }
		}

		private int resetTimes;

		public int ResetTimes
		{
			get { return resetTimes; }
			set { resetTimes = value; }
		}
	} 
} 
