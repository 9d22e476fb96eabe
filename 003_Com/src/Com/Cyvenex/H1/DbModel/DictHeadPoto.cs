using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// DictHeadPoto object for mapped table 'Dict_Head_Poto'.
    /// </summary>
    [Serializable]
    public class DictHeadPoto
    {
        private int hpId;
        /// <summary>
        /// HPTId and HeroId are nullable, so a picture row may have neither a type nor a hero.
        /// </summary>
        private Nullable<int> hptId;
        private Nullable<int> heroId;
        private string resourceName;
        /// <summary>
        /// A null ShowOrder is not the same as 0; whoever sorts by it must place nulls explicitly.
        /// </summary>
        private Nullable<int> showOrder;

        public DictHeadPoto() { }

        public int HPId
        {
            get { return hpId; }
            set { hpId = value; }
        }

        public Nullable<int> HPTId
        {
            get { return hptId; }
            set { hptId = value; }
        }

        public Nullable<int> HeroId
        {
            get { return heroId; }
            set { heroId = value; }
        }

        public string ResourceName
        {
            get { return resourceName; }
            set { resourceName = value; }
        }

        public Nullable<int> ShowOrder
        {
            get { return showOrder; }
            set { showOrder = value; }
        }
    }
}
