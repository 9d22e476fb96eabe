/*
 * Holds one DictSellerTalk row as a data-only record: Id, TalkType and TalkGroup ints with a
 * TalkContent string, then STId, SSId and a separate Content string. Properties just store and
 * return values, and the type is Serializable.
 */
using System;
using System.Xml.Serialization;

namespace Com.Cyvenex.H1.DbModel
{ 
	/// <summary>
	/// DictSellerTalk object for NHibernate mapped table 'Dict_SellerTalk'.
	/// </summary>
    [Serializable]
    public class DictSellerTalk
	{
		#region Member Variables
        /// <summary>
        /// 表Id
        /// </summary>
        private int _id;

        /// <summary>
        /// talkType
        /// </summary>
        private int _talkType;

        /// <summary>
        /// talkGroup
        /// </summary>
        private int _talkGroup;

        ///<summary>
        ///对话内容
        /// </summary>
        private string _talkContent;

		#endregion

        #region Constructors
        /// <summary>
        /// Nothing is set, so both text fields start as null and the five ints start at 0.
        /// </summary>
        public DictSellerTalk() { }
        #endregion

        #region Public Properties
        /// <summary>
        /// 表Id
        /// </summary>	
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// talkType
        /// </summary>	
        public int TalkType
        {
            get { return _talkType; }
            set { _talkType = value; }
        }
        /// <summary>
        /// talkGroup
        /// </summary>	
        public int TalkGroup
        {
            get { return _talkGroup; }
            set { _talkGroup = value; }
        }
        /// <summary>
        /// 对话内容
        /// </summary>	
        public string TalkContent
        {
            // TalkContent and Content are two distinct string fields; writing one leaves the other
            // null or unchanged, so readers must use whichever one the loader fills.
            get { return _talkContent; }
            set { _talkContent = value; }
        }

        #endregion

        private int stId;

        public int STId
        {
            get { return stId; }
            set { stId = value; }
        }

        private int ssId;

        public int SSId
        {
            // SSId shares its name with DictShopSeller.SSId, but nothing here links the two
            // objects.
            get { return ssId; }
            set { ssId = value; }
        }

        private string content;

        public string Content
        {
            get { return content; }
            set { content = value; }
        }
    }
}
