/*
 * Holds one record as mutable properties over private fields, each setter storing the value
 * unchanged. Times are held as long values in BeginTime, EndTime and StartTime, and as int? in
 * AddTime; nothing here checks their order or units, and StartTime is stored apart from BeginTime,
 * so setting one leaves the other at 0.
 */
using System;

namespace Com.Cyvenex.H1.DbModel
{
    public class InstActivateCodeType
    {
        private long _id;

        private int? _type;

        private string _name;

        private int? _addTime;

        /// <summary>
        /// Both bounds are long, so they can be compared directly, unlike InstActivateCode where
        /// EndTime is a string; a new object has both at 0.
        /// </summary>
        private long _beginTime;

        private long _endTime;

        private string _description;

        public InstActivateCodeType()
        {
        }

        public long Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        public int? Type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }

        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }

        /// <summary>
        /// Null until set, and adding it to a long yields a long? that is null whenever AddTime is
        /// null.
        /// </summary>
        public int? AddTime
        {
            get
            {
                return this._addTime;
            }
            set
            {
                this._addTime = value;
            }
        }

        public long BeginTime
        {
            get
            {
                return this._beginTime;
            }
            set
            {
                this._beginTime = value;
            }
        }

        public long EndTime
        {
            get
            {
                return this._endTime;
            }
            set
            {
                this._endTime = value;
            }
        }

        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                this._description = value;
            }
        }

        private long actId;

        public long ACTId
        {
            get { return actId; }
            set { actId = value; }
        }

        /// <summary>
        /// Reads 0 until assigned; no list of allowed values is enforced.
        /// </summary>
        private int platformId;

        public int PlatformId
        {
            get { return platformId; }
            set { platformId = value; }
        }

        private string codeName;

        public string CodeName
        {
            get { return codeName; }
            set { codeName = value; }
        }

        /// <summary>
        /// Plain int starting at 0; nothing here ties it to how many InstActivateCode objects share
        /// this ACTId.
        /// </summary>
        private int codeNum;

        public int CodeNum
        {
            get { return codeNum; }
            set { codeNum = value; }
        }

        private long startTime;

        public long StartTime
        {
            get { return startTime; }
            set { startTime = value; }
        }

        private string version;

        public string Version
        {
            get { return version; }
            set { version = value; }
        }
    }
}
