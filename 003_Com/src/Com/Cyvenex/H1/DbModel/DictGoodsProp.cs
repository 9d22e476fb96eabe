using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// DictGoodsProp object for mapped table 'Dict_Goods_Prop'.
    /// </summary>
    [Serializable]
    public class DictGoodsProp
    {
        private int gpId;
        /// <summary>
        /// GoodsId may be null, unlike DictGoodsCompoundRule.GoodsId, so check HasValue before
        /// joining on it.
        /// </summary>
        private Nullable<int> goodsId;
        private int classId;
        private int objId;
        private int propId;
        /// <summary>
        /// ValNum and LevelProp are floats that are stored as given; nothing here reads ValType to
        /// interpret them.
        /// </summary>
        private float valNum;
        private float levelProp;
        /// <summary>
        /// ValType is free text that is compared as a string, with no parsing here.
        /// </summary>
        private string valType;

        public DictGoodsProp() { }

        public int GPId
        {
            get { return gpId; }
            set { gpId = value; }
        }

        public Nullable<int> GoodsId
        {
            get { return goodsId; }
            set { goodsId = value; }
        }

        public int ClassId
        {
            get { return classId; }
            set { classId = value; }
        }

        public int ObjId
        {
            get { return objId; }
            set { objId = value; }
        }

        public int PropId
        {
            get { return propId; }
            set { propId = value; }
        }

        public float ValNum
        {
            get { return valNum; }
            set { valNum = value; }
        }

        public float LevelProp
        {
            get { return levelProp; }
            set { levelProp = value; }
        }

        public string ValType
        {
            get { return valType; }
            set { valType = value; }
        }
    }
}
