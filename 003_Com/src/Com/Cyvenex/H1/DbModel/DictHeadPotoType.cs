using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// DictHeadPotoType object for mapped table 'Dict_Head_Poto_Type'.
    /// </summary>
    [Serializable]
    public class DictHeadPotoType
    {
        private int hptId;
        private string name;
        private string potoDesc;
        /// <summary>
        /// IsPlayerHeadPoto is a string, not a bool; no parsing happens here, so callers compare
        /// text.
        /// </summary>
        private string isPlayerHeadPoto;
        /// <summary>
        /// LimitHQId may be null. When set, it is an int of the same type as DictHeroQuality.HQId.
        /// </summary>
        private Nullable<int> limitHQId;

        public DictHeadPotoType() { }

        public int HPTId
        {
            get { return hptId; }
            set { hptId = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string PotoDesc
        {
            get { return potoDesc; }
            set { potoDesc = value; }
        }

        public string IsPlayerHeadPoto
        {
            get { return isPlayerHeadPoto; }
            set { isPlayerHeadPoto = value; }
        }

        public Nullable<int> LimitHQId
        {
            get { return limitHQId; }
            set { limitHQId = value; }
        }
    }
}
