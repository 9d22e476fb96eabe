/*
 * Holds the drop items for one player and copy as text, through plain get/set properties with no
 * parsing. Unlike most sibling classes, PlayerId here is a plain long, so a new object holds 0
 * rather than null. DropItems and DropList are two independent strings, and the format of neither
 * is checked here.
 */
using System;
   
   
   
   
   
namespace Com.Cyvenex.H1.DbModel
{
	public class InstPlayerCopyDropCache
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
		private long playerId;
		public long PlayerId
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
		private int copyId;
		public int CopyId
		{
			get
			{
				return this.copyId;
			}
			set
			{
				this.copyId = value;
			}
		}
		private string dropItems;
        public string DropItems
		{
			get
			{
				return this.dropItems;
			}
			set
			{
				this.dropItems = value;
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

		private int cId;

		public int CId
		{
			get { return cId; }
			set { cId = value; }
		}

		/// <summary>
		/// Kept separately from DropItems; writing one leaves the other as it was, null on a new
		/// object.
		/// </summary>
		private string dropList;

		public string DropList
		{
			get { return dropList; }
			set { dropList = value; }
		}
	} 
} 
