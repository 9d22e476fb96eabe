using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// DictTaskType object for mapped table 'Dict_Task_Type'.
    /// </summary>
    [Serializable]
    public class DictTaskType
    {
        /// <summary>
        /// TTId has the same property name as DictTask.TTId. Values are not checked, and an unset
        /// name reads null.
        /// </summary>
        private int ttId;
        private string ttName;
        private string staticName;

        public DictTaskType() { }

        public int TTId
        {
            get { return ttId; }
            set { ttId = value; }
        }

        public string TTName
        {
            get { return ttName; }
            set { ttName = value; }
        }

        public string StaticName
        {
            get { return staticName; }
            set { staticName = value; }
        }
    }
}
