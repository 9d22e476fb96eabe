using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// DictUnionApply object for mapped table 'Dict_Union_Apply'.
    /// </summary>
    [Serializable]
    public class DictUnionApply
    {
        /// <summary>
        /// Values are not checked. Until they are set, UAId reads 0 and ApplyName and StaticName
        /// read null.
        /// </summary>
        private int uaId;
        private string applyName;
        private string staticName;

        public DictUnionApply() { }

        public int UAId
        {
            get { return uaId; }
            set { uaId = value; }
        }

        public string ApplyName
        {
            get { return applyName; }
            set { applyName = value; }
        }

        public string StaticName
        {
            get { return staticName; }
            set { staticName = value; }
        }
    }
}
