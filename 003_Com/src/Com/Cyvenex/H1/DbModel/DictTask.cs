using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// DictTask object for mapped table 'Dict_Task'.
    /// </summary>
    [Serializable]
    public class DictTask
    {
        private int taskId;
        /// <summary>
        /// TTId has the same property name as DictTaskType.TTId. Nothing here checks that the type
        /// exists.
        /// </summary>
        private int ttId;
        private string taskName;
        /// <summary>
        /// IsVIPTask is text, not a bool. Callers compare strings, and an unset value is null
        /// rather than false.
        /// </summary>
        private string isVIPTask;
        private int orderNum;
        /// <summary>
        /// PreTaskId and LimitPlayerlevel read 0 when unset. This class gives 0 no special meaning.
        /// </summary>
        private int preTaskId;
        private int limitPlayerlevel;
        private string taskDesc;

        public DictTask() { }

        public int TaskId
        {
            get { return taskId; }
            set { taskId = value; }
        }

        public int TTId
        {
            get { return ttId; }
            set { ttId = value; }
        }

        public string TaskName
        {
            get { return taskName; }
            set { taskName = value; }
        }

        public string IsVIPTask
        {
            get { return isVIPTask; }
            set { isVIPTask = value; }
        }

        public int OrderNum
        {
            get { return orderNum; }
            set { orderNum = value; }
        }

        public int PreTaskId
        {
            get { return preTaskId; }
            set { preTaskId = value; }
        }

        public int LimitPlayerlevel
        {
            get { return limitPlayerlevel; }
            set { limitPlayerlevel = value; }
        }

        public string TaskDesc
        {
            get { return taskDesc; }
            set { taskDesc = value; }
        }
    }
}
