/*
 * Holds one stored fight report as plain get/set properties. The battle payloads are byte arrays
 * (Data, Record, AttackObject, AttackedObject), and each setter keeps the given array reference
 * rather than a copy. DataMd5 is a separate string that the class never computes or checks.
 * Whoever sets Data must set DataMd5 to match. The Id group and the FightReportId group are
 * independent fields.
 */
using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// 战斗记录表 
    /// </summary>
    public class InstFightReport
    {
        private long fightReportId;
        /// <summary>
        /// 战斗记录唯一ID 
        /// <returns>long</returns>
        /// </summary>
        public long FightReportId
        {
            get { return this.fightReportId; }
            set { this.fightReportId = value; }
        }
	
        /// <summary>
        /// Holds the caller's array reference. Later edits to that array change what Data returns
        /// without any setter being called.
        /// </summary>
        private byte[] data;
        /// <summary>
        /// 警察数据 
        /// <returns>byte[]</returns>
        /// </summary>
        public byte[] Data
        {
            get { return this.data; }
            set { this.data = value; }
        }
	
        private byte[] record;
        /// <summary>
        /// 战斗记录 
        /// <returns>byte[]</returns>
        /// </summary>
        public byte[] Record
        {
            get { return this.record; }
            set { this.record = value; }
        }
	
        private Nullable<long> meetingRecordId;
        /// <summary>
        /// 会晤战斗记录ID 
        /// <returns>long</returns>
        /// </summary>
        public Nullable<long> MeetingRecordId
        {
            get { return this.meetingRecordId; }
            set { this.meetingRecordId = value; }
        }
	
        /// <summary>
        /// Stored as given. Nothing here hashes Data, so replacing Data leaves this value
        /// unchanged.
        /// </summary>
        private string dataMd5;
        /// <summary>
        /// 警察数据文件MD5
        /// <returns>String</returns>
        /// </summary>
        public string DataMd5
        {
            get { return this.dataMd5; }
            set { this.dataMd5 = value; }
        }

        private long id;

        public long Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// AttackObject and AttackedObject both keep array references and accept null.
        /// </summary>
        private byte[] attackObject;

        public byte[] AttackObject
        {
            get { return attackObject; }
            set { attackObject = value; }
        }

        private byte[] attackedObject;

        public byte[] AttackedObject
        {
            get { return attackedObject; }
            set { attackedObject = value; }
        }

        /// <summary>
        /// Plain long that defaults to 0, with no unit conversion.
        /// </summary>
        private long fightTime;

        public long FightTime
        {
            get { return fightTime; }
            set { fightTime = value; }
        }

        private string version;

        public string Version
        {
            get { return version; }
            set { version = value; }
        }
    }
}
