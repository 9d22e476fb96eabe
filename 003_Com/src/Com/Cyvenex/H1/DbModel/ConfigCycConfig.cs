using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// ConfigCycConfig object for mapped table 'Config_Cyc_Config'.
    /// </summary>
    [Serializable]
    public class ConfigCycConfig
    {
        /// <summary>
        /// The class is Serializable, so private field names are part of the binary form.
        /// </summary>
        private int ccId;
        /// <summary>
        /// ZonId is nullable so that a NULL column stays distinct from zero.
        /// </summary>
        private Nullable<int> zonId;
        private string version;

        public ConfigCycConfig() { }

        public int CCId
        {
            get { return ccId; }
            set { ccId = value; }
        }

        public Nullable<int> ZonId
        {
            get { return zonId; }
            set { zonId = value; }
        }

        public string Version
        {
            get { return version; }
            set { version = value; }
        }
    }
}
