/*
 * Holds one record as mutable properties over private fields, set after the parameterless
 * constructor and returned unchanged, with no checks in any accessor. Desc and FuncDesc are
 * distinct fields, as are Id and VFDId; a caller filling one of each pair leaves the other at null
 * or 0.
 */
using System;

namespace Com.Cyvenex.H1.DbModel
{
    public class DictVIPFuncDesc
    {
        private int _id;

        private int? _type;

        private string _desc;

        private int? _order;

        public DictVIPFuncDesc()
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

        public int? Type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }

        public string Desc
        {
            get
            {
                return this._desc;
            }
            set
            {
                this._desc = value;
            }
        }

        /// <summary>
        /// Nullable, so sorting by Order with the default comparer places null values before every
        /// number; ViewNum below is a plain int and reads 0 when unset.
        /// </summary>
        public int? Order
        {
            get
            {
                return this._order;
            }
            set
            {
                this._order = value;
            }
        }

        private int vfdId;

        public int VFDId
        {
            get { return vfdId; }
            set { vfdId = value; }
        }

        private int vlId;

        public int VLId
        {
            get { return vlId; }
            set { vlId = value; }
        }

        private string funcDesc;

        public string FuncDesc
        {
            get { return funcDesc; }
            set { funcDesc = value; }
        }

        private int viewNum;

        public int ViewNum
        {
            get { return viewNum; }
            set { viewNum = value; }
        }
    }
}
