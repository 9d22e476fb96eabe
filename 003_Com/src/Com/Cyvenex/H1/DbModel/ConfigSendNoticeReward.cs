using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// ConfigSendNoticeReward object for mapped table 'Config_Send_Notice_Reward'.
    /// </summary>
    [Serializable]
    public class ConfigSendNoticeReward
    {
        /// <summary>
        /// The class is Serializable, so renaming fields changes its binary form.
        /// </summary>
        private int csnrId;
        /// <summary>
        /// CSNIId may be null, while ClassId, ObjId and PropId always hold a value.
        /// </summary>
        private Nullable<int> csniId;
        private int classId;
        private int objId;
        private int propId;
        /// <summary>
        /// ValNum is a float, so large or finely fractional values are rounded.
        /// </summary>
        private float valNum;
        private string valType;
        private string version;

        public ConfigSendNoticeReward() { }

        public int CSNRId
        {
            get { return csnrId; }
            set { csnrId = value; }
        }

        public Nullable<int> CSNIId
        {
            get { return csniId; }
            set { csniId = value; }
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

        public string Version
        {
            get { return version; }
            set { version = value; }
        }
    }
}
