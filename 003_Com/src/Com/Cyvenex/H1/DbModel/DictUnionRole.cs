/*
 * Holds one record as plain mutable properties, each reading and writing its own private field
 * with no checks or conversion, so a caller creates it with the parameterless constructor and then
 * sets whatever values it has. Two groups of properties sit side by side and nothing links them:
 * setting Id leaves URId untouched, and Name and RoleName are stored apart.
 */
namespace Com.Cyvenex.H1.DbModel
{
    public class DictUnionRole
    {
        private int _id;

        private string _name;

        private string _description;

        public DictUnionRole()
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

        /// <summary>
        /// A new object reads 0 here and in Id, and null in every string property, until a caller
        /// assigns them; writing one of the pair never updates the other.
        /// </summary>
        private int urId;

        public int URId
        {
            get { return urId; }
            set { urId = value; }
        }

        private string roleName;

        public string RoleName
        {
            get { return roleName; }
            set { roleName = value; }
        }

        private string staticName;

        public string StaticName
        {
            get { return staticName; }
            set { staticName = value; }
        }
    }
}
