/*
 * Carries one DictBoxDrop entry as private fields, each exposed by a get/set property with no
 * checks. The members fall into two groups with separate storage, Id through DropLimit and BDId
 * through MaxTenOdds. BoxTypeId and BTId, for example, are distinct ints that must be set
 * independently. Many bounds come as Min/Max pairs (count, level, charge odds, ten odds), and none
 * is compared here, so an inverted pair stays inverted. Unset non-nullable numbers read 0, and
 * nullable ones and strings read null.
 */
using System;

namespace Com.Cyvenex.H1.DbModel
{
    public class DictBoxDrop
    {
        private int id;




        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        private int boxTypeId;




        public int BoxTypeId
        {
            get { return boxTypeId; }
            set { boxTypeId = value; }
        }

        private int goodsType;




        public int GoodsType
        {
            get { return goodsType; }
            set { goodsType = value; }
        }

        private int goodsId;




        public int GoodsId
        {
            get { return goodsId; }
            set { goodsId = value; }
        }

        /// <summary>
        /// MinCount and MaxCount are plain ints, so an unset pair reads 0 and 0 and cannot be told
        /// apart from an explicit zero range.
        /// </summary>
        private int minCount;




        public int MinCount
        {
            get { return minCount; }
            set { minCount = value; }
        }

        private int maxCount;




        public int MaxCount
        {
            get { return maxCount; }
            set { maxCount = value; }
        }

        private double odds;




        public double Odds
        {
            get { return odds; }
            set { odds = value; }
        }

        /// <summary>
        /// ExtraOdds is nullable, which separates an absent value (null) from an extra odds of 0.0.
        /// Odds itself is a non-nullable double.
        /// </summary>
        private Nullable<double> extraOdds;




        public Nullable<double> ExtraOdds
        {
            get { return extraOdds; }
            set { extraOdds = value; }
        }

        private string remark;




        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }

        /// <summary>
        /// A null MinLevel or MaxLevel leaves that side of the level range unset, and the class
        /// does not fill in a default.
        /// </summary>
        private Nullable<int> minLevel;




        public Nullable<int> MinLevel
        {
            get { return minLevel; }
            set { minLevel = value; }
        }

        private Nullable<int> maxLevel;




        public Nullable<int> MaxLevel
        {
            get { return maxLevel; }
            set { maxLevel = value; }
        }

        private Nullable<int> dropGroup;




        public Nullable<int> DropGroup
        {
            get { return dropGroup; }
            set { dropGroup = value; }
        }

        /// <summary>
        /// DropLimit is nullable, so null and 0 are distinct stored values.
        /// </summary>
        private Nullable<int> dropLimit;




        public Nullable<int> DropLimit
        {
            get { return dropLimit; }
            set { dropLimit = value; }
        }

        private int bdId;

        public int BDId
        {
            get { return bdId; }
            set { bdId = value; }
        }

        private int btId;

        public int BTId
        {
            get { return btId; }
            set { btId = value; }
        }

        private int bgtId;

        public int BGTId
        {
            get { return bgtId; }
            set { bgtId = value; }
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
        /// ValNum is a float, so whole numbers above 16777216 are not all representable; for
        /// example, 16777217 is stored as 16777216.
        /// </summary>
        private float valNum;

        public float ValNum
        {
            get { return valNum; }
            set { valNum = value; }
        }

        private Nullable<double> valMaxNum;

        public Nullable<double> ValMaxNum
        {
            get { return valMaxNum; }
            set { valMaxNum = value; }
        }

        private string valType;

        public string ValType
        {
            get { return valType; }
            set { valType = value; }
        }

        /// <summary>
        /// MinChargeOdds through MaxTenOdds are nullable ints, unlike the double Odds, so they hold
        /// whole numbers only. Assigning 2.5 needs an explicit cast that truncates it to 2.
        /// </summary>
        private Nullable<int> minChargeOdds;

        public Nullable<int> MinChargeOdds
        {
            get { return minChargeOdds; }
            set { minChargeOdds = value; }
        }

        private Nullable<int> maxChargeOdds;

        public Nullable<int> MaxChargeOdds
        {
            get { return maxChargeOdds; }
            set { maxChargeOdds = value; }
        }

        private Nullable<int> minTenOdds;

        public Nullable<int> MinTenOdds
        {
            get { return minTenOdds; }
            set { minTenOdds = value; }
        }

        private Nullable<int> maxTenOdds;

        public Nullable<int> MaxTenOdds
        {
            get { return maxTenOdds; }
            set { maxTenOdds = value; }
        }
    }
}
