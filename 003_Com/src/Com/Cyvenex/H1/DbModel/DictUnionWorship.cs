/*
 * Holds one record as mutable properties over private fields, set after the parameterless
 * constructor and read back unchanged, since no accessor validates or converts. Id, Name and
 * Description form one group and UWId, WorshipName and StaticName another; each property has its
 * own field, so writing one group leaves the other at its defaults of 0 and null.
 */
namespace Com.Cyvenex.H1.DbModel
{
    public class DictUnionWorship
    {
        private int _id;

        private string _name;

        private string _description;

        public DictUnionWorship()
        {
        }

        public int Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }

        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                this._description = value;
            }
        }

        private int uwId;

        public int UWId
        {
            get { return uwId; }
            set { uwId = value; }
        }

        /// <summary>
        /// Kept apart from Name; a caller that fills only one of them sees null in the other.
        /// </summary>
        private string worshipName;

        public string WorshipName
        {
            get { return worshipName; }
            set { worshipName = value; }
        }

        private string staticName;

        public string StaticName
        {
            get { return staticName; }
            set { staticName = value; }
        }
    }
}
