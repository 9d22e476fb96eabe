/*
 * Carries one DictBoxCost entry as private fields behind get/set properties that store whatever
 * they are given. Id through Remark and BCId through ValType are two groups with separate fields.
 * BoxTypeId and BTId are both nullable ints, yet they never mirror each other. Unset ints, floats
 * and doubles read 0, while nullable members and strings read null.
 */
using System;

namespace Com.Cyvenex.H1.DbModel
{
    public class DictBoxCost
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

        private int costType;




        public int CostType
        {
            get { return costType; }
            set { costType = value; }
        }

        private int costGoodsId;




        public int CostGoodsId
        {
            get { return costGoodsId; }
            set { costGoodsId = value; }
        }

        private int costCount;




        public int CostCount
        {
            get { return costCount; }
            set { costCount = value; }
        }

        private double price;




        public double Price
        {
            get { return price; }
            set { price = value; }
        }

        /// <summary>
        /// DiscountPrice is nullable, so an absent discount is null rather than 0. A reader
        /// choosing between Price and DiscountPrice has to test HasValue, since a stored 0 is a
        /// distinct value.
        /// </summary>
        private Nullable<double> discountPrice;




        public Nullable<double> DiscountPrice
        {
            get { return discountPrice; }
            set { discountPrice = value; }
        }

        private string remark;




        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }

        private int bcId;

        public int BCId
        {
            get { return bcId; }
            set { bcId = value; }
        }

        private Nullable<int> btId;

        public Nullable<int> BTId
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
        /// ValNum is a float while ValMaxNum is a nullable double. Comparing them widens ValNum to
        /// double, so a ValNum of 0.1f compares as about 0.100000001 against a ValMaxNum of 0.1.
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

        /// <summary>
        /// ValType is a plain string, and no link to ValNum or ValMaxNum is enforced here.
        /// </summary>
        private string valType;

        public string ValType
        {
            get { return valType; }
            set { valType = value; }
        }
    }
}
