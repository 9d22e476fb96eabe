/*
 * Carries one DictBigCopyLimit entry in private fields exposed through plain get/set properties.
 * No member is nullable or a string, so an unset value reads as 0 rather than null. The two sets
 * of keys, Id with BigCopyId and BCLId with BCId, are stored separately and never synced.
 */
namespace Com.Cyvenex.H1.DbModel
{
    public class DictBigCopyLimit
    {
        private int id;




        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        private int bigCopyId;




        public int BigCopyId
        {
            get { return bigCopyId; }
            set { bigCopyId = value; }
        }

        private int limitType;




        public int LimitType
        {
            get { return limitType; }
            set { limitType = value; }
        }

        /// <summary>
        /// MinValue and MaxValue are stored independently, and nothing enforces MinValue &lt;=
        /// MaxValue, so a pair like 10 and 5 is kept as assigned.
        /// </summary>
        private int minValue;




        public int MinValue
        {
            get { return minValue; }
            set { minValue = value; }
        }

        private int maxValue;




        public int MaxValue
        {
            get { return maxValue; }
            set { maxValue = value; }
        }

        private double ratio;




        public double Ratio
        {
            get { return ratio; }
            set { ratio = value; }
        }

        private int bclId;

        public int BCLId
        {
            get { return bclId; }
            set { bclId = value; }
        }

        private int bcId;

        public int BCId
        {
            get { return bcId; }
            set { bcId = value; }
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
        /// ValNum is a float, so assigning a double needs an explicit cast and keeps only about
        /// seven significant digits. For example, the float 0.1f widened back to double compares
        /// unequal to the double 0.1.
        /// </summary>
        private float valNum;

        public float ValNum
        {
            get { return valNum; }
            set { valNum = value; }
        }
    }
}
