/*
 * Carries one DictBoxDropGoodsType entry in private fields behind plain get/set properties. Id
 * through DropLimit and BGTId through Denominator are two groups with their own storage. BoxTypeId
 * and BTId are both nullable and do not mirror each other. The class holds no logic, so ranges,
 * weights and ratios are stored exactly as assigned.
 */
using System;

namespace Com.Cyvenex.H1.DbModel
{
    public class DictBoxDropGoodsType
    {
        private int id;




        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        private Nullable<int> boxTypeId;




        public Nullable<int> BoxTypeId
        {
            get { return boxTypeId; }
            set { boxTypeId = value; }
        }

        private int goodsType;




        public int GoodsType
        {
            get { return goodsType; }
            set { goodsType = value; }
        }

        /// <summary>
        /// Weight is a non-nullable int that reads 0 until set, and negative values are accepted.
        /// </summary>
        private int weight;




        public int Weight
        {
            get { return weight; }
            set { weight = value; }
        }

        private Nullable<int> minLevel;




        public Nullable<int> MinLevel
        {
            get { return minLevel; }
            set { minLevel = value; }
        }

        private Nullable<int> maxLevel;




        public Nullable<int> MaxLevel
        {
            get { return maxLevel; }
            set { maxLevel = value; }
        }

        private Nullable<int> dropLimit;




        public Nullable<int> DropLimit
        {
            get { return dropLimit; }
            set { dropLimit = value; }
        }

        private int bgtId;

        public int BGTId
        {
            get { return bgtId; }
            set { bgtId = value; }
        }

        private Nullable<int> btId;

        public Nullable<int> BTId
        {
            get { return btId; }
            set { btId = value; }
        }

        private int classId;

        public int ClassId
        {
            get { return classId; }
            set { classId = value; }
        }

        private int objId;

        public int ObjId
        {
            get { return objId; }
            set { objId = value; }
        }

        /// <summary>
        /// MinMolecule, MaxMolecule and Denominator are all nullable, and no code here relates
        /// them. A Denominator of 0 or null is stored as given, so any division using it has to
        /// handle those cases itself.
        /// </summary>
        private Nullable<int> minMolecule;

        public Nullable<int> MinMolecule
        {
            get { return minMolecule; }
            set { minMolecule = value; }
        }

        private Nullable<int> maxMolecule;

        public Nullable<int> MaxMolecule
        {
            get { return maxMolecule; }
            set { maxMolecule = value; }
        }

        private Nullable<int> denominator;

        public Nullable<int> Denominator
        {
            get { return denominator; }
            set { denominator = value; }
        }
    }
}
