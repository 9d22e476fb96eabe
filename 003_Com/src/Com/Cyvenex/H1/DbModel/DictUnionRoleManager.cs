/*
 * Stores a role number, a pair of ManagerStart and ManagerEnd values and three further identifiers
 * as mutable properties over private fields, with no validation in any accessor. Nothing here
 * checks that ManagerStart is at most ManagerEnd or that RoleId and URId agree; those values are
 * kept independently.
 */
namespace Com.Cyvenex.H1.DbModel
{
    public class DictUnionRoleManager
    {
        private int _roleId;

        /// <summary>
        /// Nullable, so null marks an unset bound; a new object has both ManagerStart and
        /// ManagerEnd null rather than 0.
        /// </summary>
        private int? _managerStart;

        private int? _managerEnd;

        public DictUnionRoleManager()
        {
        }

        public int RoleId
        {
            get
            {
                return this._roleId;
            }
            set
            {
                this._roleId = value;
            }
        }

        public int? ManagerStart
        {
            get
            {
                return this._managerStart;
            }
            set
            {
                this._managerStart = value;
            }
        }

        public int? ManagerEnd
        {
            get
            {
                return this._managerEnd;
            }
            set
            {
                this._managerEnd = value;
            }
        }

        private int urmId;

        public int URMId
        {
            get { return urmId; }
            set { urmId = value; }
        }

        /// <summary>
        /// URId and UMId are nullable while URMId and RoleId are not, so only these two can report
        /// unset; reading .Value on either while it is null throws InvalidOperationException.
        /// </summary>
        private int? urId;

        public int? URId
        {
            get { return urId; }
            set { urId = value; }
        }

        private int? umId;

        public int? UMId
        {
            get { return umId; }
            set { umId = value; }
        }
    }
}
