using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// DictTaskTarget object for mapped table 'Dict_Task_Target'.
    /// </summary>
    [Serializable]
    public class DictTaskTarget
    {
        /// <summary>
        /// TTarId and TaskId have the same names as properties of DictTaskReward.
        /// </summary>
        private int tTarId;
        private int taskId;
        private int classId;
        private int objId;
        private int propId;
        /// <summary>
        /// ValNum is an int here but a double in DictTaskReward, so a reward's value needs an
        /// explicit cast to fit here.
        /// </summary>
        private int valNum;
        private string valType;

        public DictTaskTarget() { }

        public int TTarId
        {
            get { return tTarId; }
            set { tTarId = value; }
        }

        public int TaskId
        {
            get { return taskId; }
            set { taskId = value; }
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

        public int ValNum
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
