using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// DictModule object for mapped table 'Dict_Module'.
    /// </summary>
    [Serializable]
    public class DictModule
    {
        private int mId;
        private string name;
        /// <summary>
        /// These four level ids are nullable. Null means no value and is kept apart from 0.
        /// </summary>
        private Nullable<int> showPLId;
        private Nullable<int> openPLId;
        private Nullable<int> showVLId;
        private Nullable<int> openVLId;
        /// <summary>
        /// A string separate from Name; either may be null.
        /// </summary>
        private string staticName;

        public DictModule() { }

        public int MId
        {
            get { return mId; }
            set { mId = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public Nullable<int> ShowPLId
        {
            get { return showPLId; }
            set { showPLId = value; }
        }

        public Nullable<int> OpenPLId
        {
            get { return openPLId; }
            set { openPLId = value; }
        }

        public Nullable<int> ShowVLId
        {
            get { return showVLId; }
            set { showVLId = value; }
        }

        public Nullable<int> OpenVLId
        {
            get { return openVLId; }
            set { openVLId = value; }
        }

        public string StaticName
        {
            get { return staticName; }
            set { staticName = value; }
        }
    }
}
