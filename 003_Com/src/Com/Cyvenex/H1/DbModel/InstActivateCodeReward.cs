/*
 * Holds one record as mutable properties over private fields; each setter stores its value
 * unchanged and each getter returns it, with no checks. The first block holds nullable amounts and
 * strings, the second plain ids and a ValNum and ValType pair, and the two blocks do not share
 * storage, so Id and ACRId are independent.
 */
namespace Com.Cyvenex.H1.DbModel
{
    public class InstActivateCodeReward
    {
        private long _id;

        /// <summary>
        /// A long? that reads null when no user was set, distinct from 0.
        /// </summary>
        private long? _userId;

        /// <summary>
        /// ManorRes1 to ManorRes4 are each int? and read null until set; summing them with + yields
        /// null if any one is null, for example 5 + null gives null, not 5.
        /// </summary>
        private int? _manorRes1;

        private int? _manorRes3;

        private int? _manorRes2;

        private int? _manorRes4;

        /// <summary>
        /// RewardSub and Command are free strings; no format is parsed or checked here.
        /// </summary>
        private string _rewardSub;

        private string _command;

        public InstActivateCodeReward()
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

        public long? UserId
        {
            get
            {
                return this._userId;
            }
            set
            {
                this._userId = value;
            }
        }

        public int? ManorRes1
        {
            get
            {
                return this._manorRes1;
            }
            set
            {
                this._manorRes1 = value;
            }
        }

        public int? ManorRes3
        {
            get
            {
                return this._manorRes3;
            }
            set
            {
                this._manorRes3 = value;
            }
        }

        public int? ManorRes2
        {
            get
            {
                return this._manorRes2;
            }
            set
            {
                this._manorRes2 = value;
            }
        }

        public int? ManorRes4
        {
            get
            {
                return this._manorRes4;
            }
            set
            {
                this._manorRes4 = value;
            }
        }

        public string RewardSub
        {
            get
            {
                return this._rewardSub;
            }
            set
            {
                this._rewardSub = value;
            }
        }

        public string Command
        {
            get
            {
                return this._command;
            }
            set
            {
                this._command = value;
            }
        }

        private long acrId;

        public long ACRId
        {
            get { return acrId; }
            set { acrId = value; }
        }

        /// <summary>
        /// Long, matching ACTId on InstActivateCode and InstActivateCodeType by name; nothing here
        /// enforces that the referenced type exists.
        /// </summary>
        private long actId;

        public long ACTId
        {
            get { return actId; }
            set { actId = value; }
        }

        private int classId;

        public int ClassId
        {
            get { return classId; }
            set { classId = value; }
        }

        private int objId;

        public int ObjId
        {
            get { return objId; }
            set { objId = value; }
        }

        private int propId;

        public int PropId
        {
            get { return propId; }
            set { propId = value; }
        }

        /// <summary>
        /// An int here, not the float or int? it is in other classes of this namespace, so copying
        /// from those into this one needs an explicit cast.
        /// </summary>
        private int valNum;

        public int ValNum
        {
            get { return valNum; }
            set { valNum = value; }
        }

        private string valType;

        public string ValType
        {
            get { return valType; }
            set { valType = value; }
        }

        private string version;

        public string Version
        {
            get { return version; }
            set { version = value; }
        }
    }
}
