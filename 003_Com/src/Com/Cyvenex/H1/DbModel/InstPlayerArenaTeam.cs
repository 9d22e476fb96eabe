/*
 * Holds one slot of a player's arena team as plain get/set properties: the player, a position and
 * a hero id. Position is nullable while HeroId is a plain int, so an unfilled object reports no
 * position but hero 0. Nothing here checks that two objects for the same player hold different
 * positions.
 */
using System;
   
	
	
	
namespace Com.Cyvenex.H1.DbModel
{
	public class InstPlayerArenaTeam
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
		private int? position;
		public int? Position
		{
			get
			{
				return this.position;
			}
			set
			{
				this.position = value;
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
		/// Defaults to 0, which is indistinguishable from a stored hero id of 0.
		/// </summary>
		private int heroId;

		public int HeroId
		{
			get { return heroId; }
			set { heroId = value; }
		}
	} 
} 
