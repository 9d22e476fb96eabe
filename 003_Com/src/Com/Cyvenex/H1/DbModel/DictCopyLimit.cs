using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// DictCopyLimit object for mapped table 'Dict_Copy_Limit'.
    /// </summary>
    [Serializable]
    public class DictCopyLimit
    {
        private int clId;
        /// <summary>
        /// Nothing here rejects two rows that share CId and PropId.
        /// </summary>
        private int cId;
        private int classId;
        private int objId;
        private int propId;
        /// <summary>
        /// ValNum is a float, and ClassId, ObjId and PropId form the same int triple as in
        /// DictGoodsProp.
        /// </summary>
        private float valNum;

        public DictCopyLimit() { }

        public int CLId
        {
            get { return clId; }
            set { clId = value; }
        }

        public int CId
        {
            get { return cId; }
            set { cId = value; }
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
    }
}
