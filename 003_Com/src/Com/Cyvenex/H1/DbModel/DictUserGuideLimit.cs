/*
 * Holds one record of numeric values as mutable properties over private fields, set after the
 * parameterless constructor with no checks in any accessor. Only Level and UGId are nullable;
 * Acreage, FarmOut, MoneyRal, AddRate and the ids in the later block are plain types that read 0
 * when never set, so an unset value and a real 0 look the same.
 */
namespace Com.Cyvenex.H1.DbModel
{
    public class DictUserGuideLimit
    {
        private int _guideId;

        /// <summary>
        /// A caller reading Level must handle null before arithmetic, because Level + 1 on a null
        /// Level yields null rather than 1.
        /// </summary>
        private int? _level;

        private int _acreage;

        private int _farmOut;

        private int _moneyRal;

        private double _addRate;

        public DictUserGuideLimit()
        {
        }

        public int GuideID
        {
            get
            {
                return this._guideId;
            }
            set
            {
                this._guideId = value;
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

        public int Acreage
        {
            get
            {
                return this._acreage;
            }
            set
            {
                this._acreage = value;
            }
        }

        public int FarmOut
        {
            get
            {
                return this._farmOut;
            }
            set
            {
                this._farmOut = value;
            }
        }

        public int MoneyRal
        {
            get
            {
                return this._moneyRal;
            }
            set
            {
                this._moneyRal = value;
            }
        }

        public double AddRate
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

        private int uglId;

        public int UGLId
        {
            get { return uglId; }
            set { uglId = value; }
        }

        /// <summary>
        /// Nullable, while UGId on DictUserGuide is a plain int: copying that value in converts
        /// implicitly, but copying back needs an explicit cast or .Value, which throws
        /// InvalidOperationException when null.
        /// </summary>
        private int? ugId;

        public int? UGId
        {
            get { return ugId; }
            set { ugId = value; }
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
        /// Float, unlike the double AddRate: after both are set from the literal 0.1, comparing
        /// them with == gives false, since the float holds 0.100000001490116.
        /// </summary>
        private float valNum;

        public float ValNum
        {
            get { return valNum; }
            set { valNum = value; }
        }
    }
}
