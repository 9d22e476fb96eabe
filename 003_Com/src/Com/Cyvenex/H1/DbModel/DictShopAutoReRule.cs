/*
 * Holds one DictShopAutoReRule row as a plain record: ID, RefreshType and a long RefreshHour, then
 * DSARId, Sid and a long ReTime. No logic reads the values, and the class is Serializable.
 */
using System;
using System.Xml.Serialization;

namespace Com.Cyvenex.H1.DbModel
{ 
	/// <summary>
	/// DictShopAutoReRule object for NHibernate mapped table 'Dict_ShopAutoReRule'.
	/// </summary>
    [Serializable]
    public class DictShopAutoReRule
	{
		#region Member Variables
        /// <summary>
        /// ID
        /// </summary>
        private int _id;

        /// <summary>
        /// RefreshType
        /// </summary>
        private int _refreshType;

        /// <summary>
        /// RefreshHour
        /// </summary>
        private long _refreshHour;

		#endregion

        #region Constructors
        /// <summary>
        /// Nothing is assigned, so all four ints and both longs start at 0.
        /// </summary>
        public DictShopAutoReRule() { }
        #endregion

        #region Public Properties
        /// <summary>
        /// ID
        /// </summary>	
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// RefreshType
        /// </summary>	
        public int RefreshType
        {
            get { return _refreshType; }
            set { _refreshType = value; }
        }
        /// <summary>
        /// RefreshHour
        /// </summary>	
        public long RefreshHour
        {
            // RefreshHour and ReTime are both long but are separate fields, so writing one does
            // not update the other.
            get { return _refreshHour; }
            set { _refreshHour = value; }
        }

        #endregion

        private int dsarId;

        public int DSARId
        {
            get { return dsarId; }
            set { dsarId = value; }
        }

        private int sid;

        public int Sid
        {
            // Sid has the same name and type as DictShop.Sid, but no reference ties the two
            // objects together.
            get { return sid; }
            set { sid = value; }
        }

        private long reTime;

        public long ReTime
        {
            get { return reTime; }
            set { reTime = value; }
        }
    }
}
