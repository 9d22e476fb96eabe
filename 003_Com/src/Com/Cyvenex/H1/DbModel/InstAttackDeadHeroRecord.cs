/*
 * Holds one record as mutable properties over private fields, with no check or conversion in any
 * accessor, so a new object starts with 0, null or 0f in each field. HeroBasicID, AttackHistoryId
 * and HeroId sit in one block and ADRId, PId and PLId in another; the ids are longs, stored
 * separately.
 */
using System;

namespace Com.Cyvenex.H1.DbModel
{
    public class InstAttackDeadHeroRecord
    {
        private long _heroBasicId;

        private long _attackHistoryId;

        private long? _heroId;

        private int? _type;

        /// <summary>
        /// Life and Get are double? and read null until set, while CurrentHp and CurrentMp below
        /// are plain floats that read 0; copying Life into CurrentHp needs an explicit cast and a
        /// null check.
        /// </summary>
        private double? _life;

        private double? _get;

        private string _guid;

        public InstAttackDeadHeroRecord()
        {
        }

        public long HeroBasicID
        {
            get
            {
                return this._heroBasicId;
            }
            set
            {
                this._heroBasicId = value;
            }
        }

        public long AttackHistoryId
        {
            get
            {
                return this._attackHistoryId;
            }
            set
            {
                this._attackHistoryId = value;
            }
        }

        public long? HeroId
        {
            get
            {
                return this._heroId;
            }
            set
            {
                this._heroId = value;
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

        public double? Life
        {
            get
            {
                return this._life;
            }
            set
            {
                this._life = value;
            }
        }

        public double? Get
        {
            get
            {
                return this._get;
            }
            set
            {
                this._get = value;
            }
        }

        /// <summary>
        /// Because this property is named Guid, the simple name Guid inside this class refers to
        /// it, not to System.Guid, so creating a new identifier here needs System.Guid.NewGuid()
        /// spelled out; the stored value is a string, not a System.Guid.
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

        private long adrId;

        public long ADRId
        {
            get { return adrId; }
            set { adrId = value; }
        }

        /// <summary>
        /// PId and PLId are longs that start at 0; nothing here links them to HeroId or
        /// AttackHistoryId.
        /// </summary>
        private long pId;

        public long PId
        {
            get { return pId; }
            set { pId = value; }
        }

        private long plId;

        public long PLId
        {
            get { return plId; }
            set { plId = value; }
        }

        private float currentHp;

        public float CurrentHp
        {
            get { return currentHp; }
            set { currentHp = value; }
        }

        private float currentMp;

        public float CurrentMp
        {
            get { return currentMp; }
            set { currentMp = value; }
        }

        private string version;

        public string Version
        {
            get { return version; }
            set { version = value; }
        }
    }
}
