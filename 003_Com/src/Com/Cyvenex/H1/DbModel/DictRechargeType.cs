/*
 * Holds one DictRechargeType row as a mutable record. The first group has a key, int and double
 * value slots, remarks, platform fields and a switch. The second group has RTId, Name, RubyNum,
 * CostMoney, GiveRuby, RTType, ChannelId and PlatformId. No member reads another, so the class
 * enforces nothing; each property passes straight through to its private field. It is
 * Serializable, so all sixteen fields are serialized together.
 */
using System;
using System.Xml.Serialization;

namespace Com.Cyvenex.H1.DbModel
{ 
	/// <summary>
	/// DictRechargeType object for NHibernate mapped table 'Dict_RechargeType'.
	/// </summary>
    [Serializable]
    public class DictRechargeType
	{
		#region Member Variables
        /// <summary>
        /// ID
        /// </summary>
        private int _id;

        /// <summary>
        /// 标识符
        /// </summary>
        private string _confKey;

        ///<summary>
        /// 内容
        /// </summary>
        private Nullable<int> _confValueInt;

        /// <summary>
        /// 内容
        /// </summary>
        private Nullable<double> _confValueDouble;

        /// <summary>
        /// 备注
        /// </summary>
        private string _remarks;

        /// <summary>
        /// PlatformId
        /// </summary>
        private string _platformIds;

        /// <summary>
        /// PlatformGoodsId
        /// </summary>
        private int _platformGoodsId;

        ///<summary>
        /// MasterSwitch
        /// </summary>
        private int _masterSwitch;

		#endregion

        #region Constructors
        /// <summary>
        /// The only constructor assigns nothing, so strings start null, ints start at 0, and both
        /// Nullable value slots start null.
        /// </summary>
        public DictRechargeType() { }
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
        /// 标识符
        /// </summary>	
        public string ConfKey
        {
            get { return _confKey; }
            set { _confKey = value; }
        }
        /// <summary>
        /// 内容
        /// </summary>	
        public Nullable<int> ConfValueInt
        {
            // ConfValueInt and ConfValueDouble are separate Nullable slots, so a reader has to
            // pick which one to use, and null in both means no value at all.
            get { return _confValueInt; }
            set { _confValueInt = value; }
        }
        /// <summary>
        /// 内容
        /// </summary>	
        public Nullable<double> ConfValueDouble
        {
            get { return _confValueDouble; }
            set { _confValueDouble = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>	
        public string Remarks
        {
            get { return _remarks; }
            set { _remarks = value; }
        }

        /// <summary>
        /// PlatformIds
        /// </summary>	
        public string PlatformIds
        {
            // PlatformIds is a single string while PlatformId further down is an int; they share
            // no storage, so setting one leaves the other unchanged.
            get { return _platformIds; }
            set { _platformIds = value; }
        }

        /// <summary>
        /// MasterSwitch
        /// </summary>	
        public int MasterSwitch
        {
            get { return _masterSwitch; }
            set { _masterSwitch = value; }
        }

        /// <summary>
        /// PlatformGoodsId
        /// </summary>	
        public int PlatformGoodsId
        {
            // PlatformGoodsId is an int here, whereas DictRechargePlatformGoods keeps a string
            // under the same name, so moving a value between them needs a conversion.
            get { return _platformGoodsId; }
            set { _platformGoodsId = value; }
        }
	    #endregion

        private int rtId;

        public int RTId
        {
            get { return rtId; }
            set { rtId = value; }
        }

        private string name;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private int rubyNum;

        public int RubyNum
        {
            get { return rubyNum; }
            set { rubyNum = value; }
        }

        private float costMoney;

        public float CostMoney
        {
            // CostMoney is a float with about seven significant digits, so a value such as
            // 12345.67 is held as 12345.669921875.
            get { return costMoney; }
            set { costMoney = value; }
        }

        private string giveRuby;

        public string GiveRuby
        {
            // GiveRuby is a string rather than a number like RubyNum, so any arithmetic on it
            // needs parsing first.
            get { return giveRuby; }
            set { giveRuby = value; }
        }

        private string rtType;

        public string RTType
        {
            get { return rtType; }
            set { rtType = value; }
        }

        private int channelId;

        public int ChannelId
        {
            get { return channelId; }
            set { channelId = value; }
        }

        private int platformId;

        public int PlatformId
        {
            get { return platformId; }
            set { platformId = value; }
        }
    }
}
