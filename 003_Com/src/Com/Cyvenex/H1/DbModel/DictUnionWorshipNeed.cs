/*
 * Holds one row of values as mutable properties, each a direct pass-through to a private field
 * with no checks. Level, Farm, Manpower, Cost and AddRate are nullable, so null stands apart from
 * 0, while the later block of UWNId, UWId, ClassId, ObjId, PropId and ValNum uses plain types that
 * start at 0 and cannot show an unset state.
 */
namespace Com.Cyvenex.H1.DbModel
{
    public class DictUnionWorshipNeed
    {
        private int _id;

        private int? _level;

        private string _name;

        private int? _farm;

        private int? _manpower;

        private int? _cost;

        /// <summary>
        /// Held as double?, keeping full double precision; ValNum below is a float, so the two do
        /// not hold the same value after the same assignment.
        /// </summary>
        private double? _addRate;

        public DictUnionWorshipNeed()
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

        public int? Level
        {
            get
            {
                return this._level;
            }
            set
            {
                this._level = value;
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

        public int? Farm
        {
            get
            {
                return this._farm;
            }
            set
            {
                this._farm = value;
            }
        }

        public int? Manpower
        {
            get
            {
                return this._manpower;
            }
            set
            {
                this._manpower = value;
            }
        }

        public int? Cost
        {
            get
            {
                return this._cost;
            }
            set
            {
                this._cost = value;
            }
        }

        public double? AddRate
        {
            get
            {
                return this._addRate;
            }
            set
            {
                this._addRate = value;
            }
        }

        private int uwnId;

        public int UWNId
        {
            get { return uwnId; }
            set { uwnId = value; }
        }

        /// <summary>
        /// Same name and type as UWId on DictUnionWorship; neither class checks or joins the two
        /// values, so any matching is left to the caller.
        /// </summary>
        private int uwId;

        public int UWId
        {
            get { return uwId; }
            set { uwId = value; }
        }

        /// <summary>
        /// Free-form string with no allowed set enforced here; it starts as null.
        /// </summary>
        private string type;

        public string Type
        {
            get { return type; }
            set { type = value; }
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
        /// Float keeps about seven significant digits: assigning 0.1 stores 0.1f, which widened to
        /// double reads 0.100000001490116, not the 0.1 that AddRate would hold.
        /// </summary>
        private float valNum;

        public float ValNum
        {
            get { return valNum; }
            set { valNum = value; }
        }
    }
}
