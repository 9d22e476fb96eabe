using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// ConfigSendThingReward object for mapped table 'Config_Send_Thing_Reward'.
    /// </summary>
    [Serializable]
    public class ConfigSendThingReward
    {
        /// <summary>
        /// The class is Serializable, so renaming fields changes its binary form.
        /// </summary>
        private int cstrId;
        /// <summary>
        /// CSTIId is nullable, while the Class, Obj and Prop ids are not.
        /// </summary>
        private Nullable<int> cstiId;
        private int classId;
        private int objId;
        private int propId;
        /// <summary>
        /// ValNum is held as a float and rounds beyond float precision.
        /// </summary>
        private float valNum;
        private string valType;
        private string version;

        public ConfigSendThingReward() { }

        public int CSTRId
        {
            get { return cstrId; }
            set { cstrId = value; }
        }

        public Nullable<int> CSTIId
        {
            get { return cstiId; }
            set { cstiId = value; }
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
