/*
 * Holds one record as mutable properties over private fields, with every accessor a plain
 * pass-through, so an object starts with 0, false or null in each field and callers fill it by
 * assignment. The two blocks overlap by name without sharing storage: Used and IsUsed, and
 * ActivateCodeTypeId and ACTId, are kept separately, so code must read the one it wrote.
 */
namespace Com.Cyvenex.H1.DbModel
{
    public class InstActivateCode
    {
        private long _id;

        private long? _activateCodeTypeId;

        private string _code;

        /// <summary>
        /// Three-state: true, false or null; IsUsed below is a plain bool that reads false when
        /// never set, so the two can disagree.
        /// </summary>
        private bool? _used;

        private long? _useFor;

        /// <summary>
        /// BeginTime is a long but EndTime a string, so comparing the two requires parsing EndTime
        /// first, and nothing here checks their order.
        /// </summary>
        private long _beginTime;

        private string _endTime;

        public InstActivateCode()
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

        public long? ActivateCodeTypeId
        {
            get
            {
                return this._activateCodeTypeId;
            }
            set
            {
                this._activateCodeTypeId = value;
            }
        }

        public string Code
        {
            get
            {
                return this._code;
            }
            set
            {
                this._code = value;
            }
        }

        public bool? Used
        {
            get
            {
                return this._used;
            }
            set
            {
                this._used = value;
            }
        }

        public long? UseFor
        {
            get
            {
                return this._useFor;
            }
            set
            {
                this._useFor = value;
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

        public string EndTime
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

        private long acId;

        public long ACId
        {
            get { return acId; }
            set { acId = value; }
        }

        /// <summary>
        /// Non-nullable long with the same name as on InstActivateCodeType and
        /// InstActivateCodeReward; no code here checks that such a type exists.
        /// </summary>
        private long actId;

        public long ACTId
        {
            get { return actId; }
            set { actId = value; }
        }

        private bool isUsed;

        public bool IsUsed
        {
            get { return isUsed; }
            set { isUsed = value; }
        }

        private long usedPId;

        public long UsedPId
        {
            get { return usedPId; }
            set { usedPId = value; }
        }

        /// <summary>
        /// A long like BeginTime that starts at 0; it is not set when IsUsed changes, since every
        /// setter touches only its own field.
        /// </summary>
        private long usedTime;

        public long UsedTime
        {
            get { return usedTime; }
            set { usedTime = value; }
        }

        private string version;

        public string Version
        {
            get { return version; }
            set { version = value; }
        }
    }
}
