using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// DictTaskReward object for mapped table 'Dict_Task_Reward'.
    /// </summary>
    [Serializable]
    public class DictTaskReward
    {
        /// <summary>
        /// TaskId and TTarId have the same names as properties of DictTaskTarget. Nothing here
        /// checks that they match a target.
        /// </summary>
        private int trId;
        private int taskId;
        private int tTarId;
        private int classId;
        private int objId;
        private int propId;
        /// <summary>
        /// ValNum is a double here but an int in DictTaskTarget. Casting this one to that drops the
        /// fraction, so 2.5 gives 2.
        /// </summary>
        private double valNum;
        private string valType;

        public DictTaskReward() { }

        public int TRId
        {
            get { return trId; }
            set { trId = value; }
        }

        public int TaskId
        {
            get { return taskId; }
            set { taskId = value; }
        }

        public int TTarId
        {
            get { return tTarId; }
            set { tTarId = value; }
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

        public double ValNum
        {
            get { return valNum; }
            set { valNum = value; }
        }

        public string ValType
        {
            get { return valType; }
            set { valType = value; }
        }
    }
}
