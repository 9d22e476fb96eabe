/*
 * Holds one record as mutable properties over private fields, with no validation in any accessor,
 * so callers create it empty and assign values. Every numeric property here is a plain int, so
 * each reads 0 until set and 0 cannot be told apart from unset.
 */
namespace Com.Cyvenex.H1.DbModel
{
    public class DictVIPLevel
    {
        /// <summary>
        /// Level and LevNum are separate fields; setting one does not update the other.
        /// </summary>
        private int _level;

        private int _downNum;

        private int _recharge;

        private string _introduce;

        public DictVIPLevel()
        {
        }

        public int Level
        {
            get
            {
                return this._level;
            }
            set
            {
                this._level = value;
            }
        }

        public int DownNum
        {
            get
            {
                return this._downNum;
            }
            set
            {
                this._downNum = value;
            }
        }

        public int Recharge
        {
            get
            {
                return this._recharge;
            }
            set
            {
                this._recharge = value;
            }
        }

        public string Introduce
        {
            get
            {
                return this._introduce;
            }
            set
            {
                this._introduce = value;
            }
        }

        private int vlId;

        public int VLId
        {
            get { return vlId; }
            set { vlId = value; }
        }

        private int levNum;

        public int LevNum
        {
            get { return levNum; }
            set { levNum = value; }
        }

        /// <summary>
        /// Recharge, DownNum and LevUpExp accept any int, negatives included, since each setter
        /// stores the value as given.
        /// </summary>
        private int levUpExp;

        public int LevUpExp
        {
            get { return levUpExp; }
            set { levUpExp = value; }
        }

        private string staticName;

        public string StaticName
        {
            get { return staticName; }
            set { staticName = value; }
        }
    }
}
