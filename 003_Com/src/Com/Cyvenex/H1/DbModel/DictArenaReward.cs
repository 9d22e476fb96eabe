/*
 * Carries the values of one DictArenaReward entry as private fields, each behind a get/set
 * property that stores whatever it is given with no checks, conversion or events. The members form
 * two groups with separate storage: Id through Remark, and ARId through ValType. No code here
 * copies or syncs values between the groups. A new instance reads 0 in each int and double, and
 * null in each Nullable<int> and string, so a reader must set every value it needs.
 */
using System;

namespace Com.Cyvenex.H1.DbModel
{
    public class DictArenaReward
    {
        private int id;




        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// MinRank and MaxRank are nullable, so a missing bound reads as null rather than 0.
        /// Nothing checks that MinRank is at most MaxRank, so a pair such as 50 and 10 is kept as
        /// given.
        /// </summary>
        private Nullable<int> minRank;




        public Nullable<int> MinRank
        {
            get { return minRank; }
            set { minRank = value; }
        }

        private Nullable<int> maxRank;




        public Nullable<int> MaxRank
        {
            get { return maxRank; }
            set { maxRank = value; }
        }

        private Nullable<int> rewardGroup;




        public Nullable<int> RewardGroup
        {
            get { return rewardGroup; }
            set { rewardGroup = value; }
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

        private int goodsCount;




        public int GoodsCount
        {
            get { return goodsCount; }
            set { goodsCount = value; }
        }

        /// <summary>
        /// Rate accepts any double, including negatives, NaN or values above 1, because no range is
        /// enforced.
        /// </summary>
        private double rate;




        public double Rate
        {
            get { return rate; }
            set { rate = value; }
        }

        private string remark;




        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }

        /// <summary>
        /// ARId is a separate field from id, so setting one leaves the other unchanged.
        /// </summary>
        private int arId;

        public int ARId
        {
            get { return arId; }
            set { arId = value; }
        }

        private Nullable<int> type;

        public Nullable<int> Type
        {
            get { return type; }
            set { type = value; }
        }

        private Nullable<int> rank;

        public Nullable<int> Rank
        {
            get { return rank; }
            set { rank = value; }
        }

        /// <summary>
        /// Rank and RankMax form a second nullable pair beside MinRank and MaxRank. They are
        /// separate fields, so reading one pair never reflects writes to the other.
        /// </summary>
        private Nullable<int> rankMax;

        public Nullable<int> RankMax
        {
            get { return rankMax; }
            set { rankMax = value; }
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
        /// ValNum is a double and ValType is a free string; the class neither parses ValType nor
        /// ties it to ValNum.
        /// </summary>
        private double valNum;

        public double ValNum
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
    }
}
