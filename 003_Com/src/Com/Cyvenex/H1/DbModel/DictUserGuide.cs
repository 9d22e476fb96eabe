/*
 * Holds one record as mutable properties over private fields, filled after the parameterless
 * constructor, with no accessor doing any check. GuideID and UGId are separate int fields and are
 * not kept in step, and Name, NameKey and Type are independent strings that start as null.
 */
namespace Com.Cyvenex.H1.DbModel
{
    public class DictUserGuide
    {
        private int _guideId;

        private string _name;

        private string _nameKey;

        /// <summary>
        /// Nullable, so null means no position was set, distinct from position 0.
        /// </summary>
        private int? _buildingPosition;

        public DictUserGuide()
        {
        }

        public int GuideID
        {
            get
            {
                return this._guideId;
            }
            set
            {
                this._guideId = value;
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

        public string NameKey
        {
            get
            {
                return this._nameKey;
            }
            set
            {
                this._nameKey = value;
            }
        }

        public int? BuildingPosition
        {
            get
            {
                return this._buildingPosition;
            }
            set
            {
                this._buildingPosition = value;
            }
        }

        private int ugId;

        public int UGId
        {
            get { return ugId; }
            set { ugId = value; }
        }

        private string type;

        public string Type
        {
            get { return type; }
            set { type = value; }
        }

        /// <summary>
        /// Plain int starting at 0; nothing here prevents two objects from sharing the same
        /// OrderNum.
        /// </summary>
        private int orderNum;

        public int OrderNum
        {
            get { return orderNum; }
            set { orderNum = value; }
        }

        /// <summary>
        /// Stored as a string, not a number, and exposed as the lower-case property levelLimit; any
        /// case-sensitive lookup by property name must use that exact spelling, and numeric use
        /// needs parsing first.
        /// </summary>
        private string _levelLimit;

        public string levelLimit
        {
            get { return _levelLimit; }
            set { _levelLimit = value; }
        }
    }
}
