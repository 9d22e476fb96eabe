/*
 * Holds one record as mutable properties over private fields, each written and read back unchanged
 * with no validation. The System import supplies Nullable<int>, used for ValNum and OpenLvl, which
 * is the same type as int?. Type, SubType, FuncDesId, StoreLevel and Number are nullable, while
 * VAId, VLId, ClassId, ObjId and PropId are plain ints that read 0 when unset; the two blocks are
 * stored separately, so setting Id does not change VAId.
 */
using System;

namespace Com.Cyvenex.H1.DbModel
{
    public class DictVIPAuth
    {
        private int _id;

        private int? _type;

        private int? _subType;

        /// <summary>
        /// Nothing in this class ties FuncDesId to any other record; it is only a nullable number.
        /// </summary>
        private int? _funcDesId;

        private int? _storeLevel;

        private int? _number;

        private string _introduce;

        public DictVIPAuth()
        {
        }

        public int Id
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

        public int? SubType
        {
            get
            {
                return this._subType;
            }
            set
            {
                this._subType = value;
            }
        }

        public int? FuncDesId
        {
            get
            {
                return this._funcDesId;
            }
            set
            {
                this._funcDesId = value;
            }
        }

        public int? StoreLevel
        {
            get
            {
                return this._storeLevel;
            }
            set
            {
                this._storeLevel = value;
            }
        }

        public int? Number
        {
            get
            {
                return this._number;
            }
            set
            {
                this._number = value;
            }
        }

        public string Introduce
        {
            get
            {
                return this._introduce;
            }
            set
            {
                this._introduce = value;
            }
        }

        private int vaId;

        public int VAId
        {
            get { return vaId; }
            set { vaId = value; }
        }

        /// <summary>
        /// VLId is an int under the same name as on DictVIPLevel and DictVIPFuncDesc; no code here
        /// enforces that a matching level exists.
        /// </summary>
        private int vlId;

        public int VLId
        {
            get { return vlId; }
            set { vlId = value; }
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
        /// Nullable, unlike the float ValNum of DictUserGuideLimit, so reading it as a number needs
        /// a null check; ValType, a plain string beside it, has no link enforced to this value.
        /// </summary>
        private Nullable<int> valNum;

        public Nullable<int> ValNum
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

        /// <summary>
        /// Null when never set; comparing a null OpenLvl with any int using &lt; or &gt; yields
        /// false rather than throwing, so such a check fails quietly.
        /// </summary>
        private Nullable<int> openLvl;

        public Nullable<int> OpenLvl
        {
            get { return openLvl; }
            set { openLvl = value; }
        }
    }
}
