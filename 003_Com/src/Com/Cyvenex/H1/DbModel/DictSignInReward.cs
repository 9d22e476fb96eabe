using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// DictSignInReward object for mapped table 'Dict_Sign_In_Reward'.
    /// </summary>
    [Serializable]
    public class DictSignInReward
    {
        /// <summary>
        /// A long, unlike the int keys of the other tables here. Narrowing it to int would lose
        /// values above int.MaxValue (2,147,483,647).
        /// </summary>
        private long srId;
        /// <summary>
        /// Year and Month are plain ints with no range check, so a month of 0 or 13 is stored as
        /// given.
        /// </summary>
        private int year;
        private int month;
        private int classId;
        private int objId;
        private int propId;
        private float valNum;
        private string valType;
        private int vlId;
        private int multipleNum;
        private int dayNum;

        public DictSignInReward() { }

        public long SRId
        {
            get { return srId; }
            set { srId = value; }
        }

        public int Year
        {
            get { return year; }
            set { year = value; }
        }

        public int Month
        {
            get { return month; }
            set { month = value; }
        }

        public int ClassId
        {
            get { return classId; }
            set { classId = value; }
        }

        public int ObjId
        {
            get { return objId; }
            set { objId = value; }
        }

        public int PropId
        {
            get { return propId; }
            set { propId = value; }
        }

        public float ValNum
        {
            get { return valNum; }
            set { valNum = value; }
        }

        public string ValType
        {
            get { return valType; }
            set { valType = value; }
        }

        public int VLId
        {
            get { return vlId; }
            set { vlId = value; }
        }

        public int MultipleNum
        {
            get { return multipleNum; }
            set { multipleNum = value; }
        }

        public int DayNum
        {
            get { return dayNum; }
            set { dayNum = value; }
        }

        private float eveNum;

        public float EveNum
        {
            get { return eveNum; }
            set { eveNum = value; }
        }

        /// <summary>
        /// A string, not a bool; nothing here parses it.
        /// </summary>
        private string isShare;

        public string IsShare
        {
            get { return isShare; }
            set { isShare = value; }
        }

        /// <summary>
        /// An int, not a bool; any int value is stored as given.
        /// </summary>
        private int _isSignIn;

        public int isSignIn
        {
            get { return _isSignIn; }
            set { _isSignIn = value; }
        }
    }
}
