/*
 * Carries fifteen values as one mutable object: each public property simply reads or writes its
 * own private field, with no validation, conversion or side effects. Apart from Id, every numeric
 * value is nullable, so a field that was never assigned reads back as null rather than zero. The
 * five string values also start as null.
 */
using System;
using System.Runtime.CompilerServices;

namespace Com.Cyvenex.H1.DbModel
{
    public class PlatformRechargeLog
    {
        /// <summary>
        /// The only non-nullable number: a new instance holds 0 here until Id is set, so 0 cannot
        /// be told apart from an unassigned value.
        /// </summary>
        private long id;

        /// <summary>
        /// As with the other int? and long? fields, null marks a value that was never assigned,
        /// while 0 is a real assigned value.
        /// </summary>
        private int? installChannelId;

        private int? gameChannelId;

        private string openId;

        private long? publicPlayerId;

        private int? currencyTypeId;

        /// <summary>
        /// Arithmetic on this value yields null rather than throwing when it is null, because C#
        /// lifted operators propagate null.
        /// </summary>
        private double? fromPrice;

        private int? platformKind;

        private int? environment;

        private string sessionId;

        private long? times;

        private long? playerId;

        private string tokenId;

        private string seedContent;

        /// <summary>
        /// Kept as plain text; this class neither parses it nor checks its format.
        /// </summary>
        private string clientTime;

        /// <summary>
        /// Setters across the class accept any value, including negatives, null and empty strings,
        /// so callers must enforce any range rules.
        /// </summary>
        public long Id
        {
            get
            {
                return this.id;
            }
            set
            {
                this.id = value;
            }
        }

        public int? InstallChannelId
        {
            get
            {
                return this.installChannelId;
            }
            set
            {
                this.installChannelId = value;
            }
        }

        public int? GameChannelId
        {
            get
            {
                return this.gameChannelId;
            }
            set
            {
                this.gameChannelId = value;
            }
        }

        public string OpenId
        {
            get
            {
                return this.openId;
            }
            set
            {
                this.openId = value;
            }
        }

        /// <summary>
        /// PublicPlayerId and PlayerId are separate fields, and nothing here keeps them consistent
        /// with each other.
        /// </summary>
        public long? PublicPlayerId
        {
            get
            {
                return this.publicPlayerId;
            }
            set
            {
                this.publicPlayerId = value;
            }
        }

        public int? CurrencyTypeId
        {
            get
            {
                return this.currencyTypeId;
            }
            set
            {
                this.currencyTypeId = value;
            }
        }

        public double? FromPrice
        {
            get
            {
                return this.fromPrice;
            }
            set
            {
                this.fromPrice = value;
            }
        }

        public int? PlatformKind
        {
            get
            {
                return this.platformKind;
            }
            set
            {
                this.platformKind = value;
            }
        }

        public int? Environment
        {
            get
            {
                return this.environment;
            }
            set
            {
                this.environment = value;
            }
        }

        public string SessionId
        {
            get
            {
                return this.sessionId;
            }
            set
            {
                this.sessionId = value;
            }
        }

        public long? Times
        {
            get
            {
                return this.times;
            }
            set
            {
                this.times = value;
            }
        }

        public long? PlayerId
        {
            get
            {
                return this.playerId;
            }
            set
            {
                this.playerId = value;
            }
        }

        public string TokenId
        {
            get
            {
                return this.tokenId;
            }
            set
            {
                this.tokenId = value;
            }
        }

        public string SeedContent
        {
            get
            {
                return this.seedContent;
            }
            set
            {
                this.seedContent = value;
            }
        }

        public string ClientTime
        {
            get
            {
                return this.clientTime;
            }
            set
            {
                this.clientTime = value;
            }
        }

        /// <summary>
        /// Leaves every field at its default: Id is 0 and all other properties are null until
        /// assigned.
        /// </summary>
        public PlatformRechargeLog()
        {
        }
    }
}
