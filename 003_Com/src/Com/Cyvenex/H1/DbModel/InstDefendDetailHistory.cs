/*
 * Holds one record as mutable properties over private fields; each setter stores the value
 * unchanged and each getter returns it. The first block keeps DefendHistoryId and
 * DefendDetailHistoryId, the second DHId and DDHId, in separate fields, so an object filled
 * through one block reads 0 in the other. MasterId and AssistId are the only nullable ids; every
 * other id is a plain long that reads 0 until set.
 */
using System;

namespace Com.Cyvenex.H1.DbModel
{
    public class InstDefendDetailHistory
    {
        private long _defendHistoryId;

        private long _defendDetailHistoryId;

        /// <summary>
        /// Nullable, so null stands for no type set; FightState below is a plain int and reads 0
        /// instead.
        /// </summary>
        private int? _defendType;

        /// <summary>
        /// Null when no value is given, distinct from id 0; a caller testing MasterId == 0 gets
        /// false for null.
        /// </summary>
        private long? _masterId;

        private long? _assistId;

        private long _cityId;

        private long _worldId;

        private string _guid;

        public InstDefendDetailHistory()
        {
        }

        public long DefendHistoryId
        {
            get
            {
                return this._defendHistoryId;
            }
            set
            {
                this._defendHistoryId = value;
            }
        }

        public long DefendDetailHistoryId
        {
            get
            {
                return this._defendDetailHistoryId;
            }
            set
            {
                this._defendDetailHistoryId = value;
            }
        }

        public int? DefendType
        {
            get
            {
                return this._defendType;
            }
            set
            {
                this._defendType = value;
            }
        }

        public long? MasterId
        {
            get
            {
                return this._masterId;
            }
            set
            {
                this._masterId = value;
            }
        }

        public long? AssistId
        {
            get
            {
                return this._assistId;
            }
            set
            {
                this._assistId = value;
            }
        }

        public long CityId
        {
            get
            {
                return this._cityId;
            }
            set
            {
                this._cityId = value;
            }
        }

        public long WorldId
        {
            get
            {
                return this._worldId;
            }
            set
            {
                this._worldId = value;
            }
        }

        /// <summary>
        /// Named Guid, so inside this class the simple name Guid resolves to this string property
        /// rather than System.Guid; code here that needs the type must write System.Guid.
        /// </summary>
        public string Guid
        {
            get
            {
                return this._guid;
            }
            set
            {
                this._guid = value;
            }
        }

        private long ddhId;

        public long DDHId
        {
            get { return ddhId; }
            set { ddhId = value; }
        }

        private long dhId;

        public long DHId
        {
            get { return dhId; }
            set { dhId = value; }
        }

        private int fightState;

        public int FightState
        {
            get { return fightState; }
            set { fightState = value; }
        }

        /// <summary>
        /// A long starting at 0; no unit or range is enforced here.
        /// </summary>
        private long attackTime;

        public long AttackTime
        {
            get { return attackTime; }
            set { attackTime = value; }
        }

        /// <summary>
        /// FRId, PMId and PId are longs stored apart from CityId, WorldId and the first-block ids;
        /// none is checked against another.
        /// </summary>
        private long frId;

        public long FRId
        {
            get { return frId; }
            set { frId = value; }
        }

        private long pmId;

        public long PMId
        {
            get { return pmId; }
            set { pmId = value; }
        }

        private long pId;

        public long PId
        {
            get { return pId; }
            set { pId = value; }
        }

        private string version;

        public string Version
        {
            get { return version; }
            set { version = value; }
        }
    }
}
