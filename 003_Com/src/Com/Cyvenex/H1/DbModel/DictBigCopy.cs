/*
 * Carries one DictBigCopy entry as private fields behind plain get/set properties that do no
 * validation. There are two parallel sets of members, Id through Description and BCId through
 * Background, each with its own fields. Name and BigCopyName, like Id and BCId, are separate
 * storage and never mirror each other. Unset ints read 0, and strings and nullable ints read null.
 */
using System;

namespace Com.Cyvenex.H1.DbModel
{
    public class DictBigCopy
    {
        private int id;




        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        private int copyType;




        public int CopyType
        {
            get { return copyType; }
            set { copyType = value; }
        }

        /// <summary>
        /// ParentId is nullable, so an entry can carry null instead of a sentinel 0. Nothing here
        /// checks that the value matches an existing Id or differs from the entry's own Id.
        /// </summary>
        private Nullable<int> parentId;




        public Nullable<int> ParentId
        {
            get { return parentId; }
            set { parentId = value; }
        }

        private string name;




        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private int level;




        public int Level
        {
            get { return level; }
            set { level = value; }
        }

        /// <summary>
        /// SortOrder is independent of OrderId further down, and each keeps whatever was last
        /// assigned.
        /// </summary>
        private int sortOrder;




        public int SortOrder
        {
            get { return sortOrder; }
            set { sortOrder = value; }
        }

        private string description;




        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        private int bcId;

        public int BCId
        {
            get { return bcId; }
            set { bcId = value; }
        }

        private int copyClassId;

        public int CopyClassId
        {
            get { return copyClassId; }
            set { copyClassId = value; }
        }

        /// <summary>
        /// CopyPropId may be null, while CopyClassId is a plain int that reads 0 until set.
        /// </summary>
        private Nullable<int> copyPropId;

        public Nullable<int> CopyPropId
        {
            get { return copyPropId; }
            set { copyPropId = value; }
        }

        private string bigCopyName;

        public string BigCopyName
        {
            get { return bigCopyName; }
            set { bigCopyName = value; }
        }

        private int battleLimit;

        public int BattleLimit
        {
            get { return battleLimit; }
            set { battleLimit = value; }
        }

        private int orderId;

        public int OrderId
        {
            get { return orderId; }
            set { orderId = value; }
        }

        private string background;

        public string Background
        {
            get { return background; }
            set { background = value; }
        }
    }
}
