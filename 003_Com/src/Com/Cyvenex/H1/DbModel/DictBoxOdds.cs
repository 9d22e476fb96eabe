/*
 * Carries one DictBoxOdds entry as private fields behind get/set properties that perform no
 * validation or conversion. Id through DropLimit and BOId through MaxMolecule form two groups with
 * separate storage, so BoxTypeId (nullable) and BTId (int) can disagree. Bounds come in Min/Max
 * pairs, for level and VIP in the first group and for the molecule values in the second, and none
 * is checked for order. Unset non-nullable numbers read 0, and nullable members and strings read
 * null.
 */
using System;

namespace Com.Cyvenex.H1.DbModel
{
    public class DictBoxOdds
    {
        private int id;




        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        private Nullable<int> boxTypeId;




        public Nullable<int> BoxTypeId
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

        private int count;




        public int Count
        {
            get { return count; }
            set { count = value; }
        }

        private double odds;




        public double Odds
        {
            get { return odds; }
            set { odds = value; }
        }

        /// <summary>
        /// Weight is nullable while Odds is a double that reads 0.0 until set. A reader can
        /// therefore tell a missing weight from a weight of 0, but cannot tell a missing Odds from
        /// 0.0.
        /// </summary>
        private Nullable<int> weight;




        public Nullable<int> Weight
        {
            get { return weight; }
            set { weight = value; }
        }

        private string remark;




        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }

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

        /// <summary>
        /// MinVip and MaxVip are nullable ints, so null on either side leaves that bound unset
        /// rather than 0.
        /// </summary>
        private Nullable<int> minVip;




        public Nullable<int> MinVip
        {
            get { return minVip; }
            set { minVip = value; }
        }

        private Nullable<int> maxVip;




        public Nullable<int> MaxVip
        {
            get { return maxVip; }
            set { maxVip = value; }
        }

        private Nullable<int> dropGroup;




        public Nullable<int> DropGroup
        {
            get { return dropGroup; }
            set { dropGroup = value; }
        }

        private Nullable<int> dropLimit;




        public Nullable<int> DropLimit
        {
            get { return dropLimit; }
            set { dropLimit = value; }
        }

        private int boId;

        public int BOId
        {
            get { return boId; }
            set { boId = value; }
        }

        private int btId;

        public int BTId
        {
            get { return btId; }
            set { btId = value; }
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
        /// ValNum is a float and MaxValNum is an int. Comparing them converts MaxValNum to float,
        /// which is exact only for magnitudes up to 16777216.
        /// </summary>
        private float valNum;

        public float ValNum
        {
            get { return valNum; }
            set { valNum = value; }
        }

        private int maxValNum;

        public int MaxValNum
        {
            get { return maxValNum; }
            set { maxValNum = value; }
        }

        private string valType;

        public string ValType
        {
            get { return valType; }
            set { valType = value; }
        }

        /// <summary>
        /// Year, Month, Day and Week are four independent ints, not a DateTime. Nothing rejects
        /// values such as Month 13 or Day 0, and an unset entry reads 0 in each.
        /// </summary>
        private int year;

        public int Year
        {
            get { return year; }
            set { year = value; }
        }

        private int month;

        public int Month
        {
            get { return month; }
            set { month = value; }
        }

        private int day;

        public int Day
        {
            get { return day; }
            set { day = value; }
        }

        private int week;

        public int Week
        {
            get { return week; }
            set { week = value; }
        }

        /// <summary>
        /// MinMolecule and MaxMolecule are non-nullable here, so an unset pair reads 0 and 0 rather
        /// than null.
        /// </summary>
        private int minMolecule;

        public int MinMolecule
        {
            get { return minMolecule; }
            set { minMolecule = value; }
        }

        private int maxMolecule;

        public int MaxMolecule
        {
            get { return maxMolecule; }
            set { maxMolecule = value; }
        }
    }
}
