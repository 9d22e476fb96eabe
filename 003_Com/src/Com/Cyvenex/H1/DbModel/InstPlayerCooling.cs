/*
 * Holds one cooldown record for a player as plain get/set properties: a type, a start time and an
 * end time. Nothing here computes a remaining time. A reader subtracts the current time from
 * EndTime itself, so EndTime 1000 and a current time of 940 leave 60 units. If EndTime is null,
 * that lifted subtraction also yields null.
 */
using System;
   
   
   
   
   
namespace Com.Cyvenex.H1.DbModel
{
	public class InstPlayerCooling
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
		private int? coolingType;
		public int? CoolingType
		{
			get
			{
				return this.coolingType;
			}
			set
			{
				this.coolingType = value;
			}
		}
		private long? startTime;
		public long? StartTime
		{
			get
			{
				return this.startTime;
			}
			set
			{
				this.startTime = value;
			}
		}
		/// <summary>
		/// Not checked against StartTime; an end time earlier than the start is stored as given.
		/// </summary>
		private long? endTime;
		public long? EndTime
		{
			get
			{
				return this.endTime;
			}
			set
			{
				this.endTime = value;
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

		/// <summary>
		/// A plain int defaulting to 0, separate from the nullable CoolingType.
		/// </summary>
		private int mcId;

		public int MCId
		{
			get { return mcId; }
			set { mcId = value; }
		}
	} 
} 
