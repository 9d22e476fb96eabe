using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// DictCopy object for mapped table 'Dict_Copy'.
    /// </summary>
    [Serializable]
    public class DictCopy
    {
        /// <summary>
        /// Serializable stores these fields by name, so renaming one breaks reading data that was
        /// serialized under the old name.
        /// </summary>
        private int cId;
        private string copyName;
        private int bcId;
        private int costPower;
        private int addPExp;
        private int addHexp;
        private string copyDesc;
        /// <summary>
        /// BattleLimit, CostPower and DropMoney are plain ints with no range check; zero or
        /// negative values pass through unchanged.
        /// </summary>
        private int battleLimit;
        private int orderId;
        private int dropMoney;
        /// <summary>
        /// PosX and PosY are floats that are kept exactly as set, with no clamping or rounding.
        /// </summary>
        private float posX;
        private float posY;
        private string iconName;
        /// <summary>
        /// AttackerChangeNum and DefenderChangeNum are independent floats; nothing here ties one to
        /// the other.
        /// </summary>
        private float attackerChangeNum;
        private float defenderChangeNum;

        /// <summary>
        /// With a parameterless constructor an instance starts empty: ints read 0, floats 0 and
        /// strings null until set.
        /// </summary>
        public DictCopy() { }

        public int CId
        {
            get { return cId; }
            set { cId = value; }
        }

        public string CopyName
        {
            get { return copyName; }
            set { copyName = value; }
        }

        public int BCId
        {
            get { return bcId; }
            set { bcId = value; }
        }

        public int CostPower
        {
            get { return costPower; }
            set { costPower = value; }
        }

        public int AddPExp
        {
            get { return addPExp; }
            set { addPExp = value; }
        }

        public int AddHexp
        {
            get { return addHexp; }
            set { addHexp = value; }
        }

        public string CopyDesc
        {
            get { return copyDesc; }
            set { copyDesc = value; }
        }

        public int BattleLimit
        {
            get { return battleLimit; }
            set { battleLimit = value; }
        }

        public int OrderId
        {
            get { return orderId; }
            set { orderId = value; }
        }

        public int DropMoney
        {
            get { return dropMoney; }
            set { dropMoney = value; }
        }

        public float PosX
        {
            get { return posX; }
            set { posX = value; }
        }

        public float PosY
        {
            get { return posY; }
            set { posY = value; }
        }

        public string IconName
        {
            get { return iconName; }
            set { iconName = value; }
        }

        public float AttackerChangeNum
        {
            get { return attackerChangeNum; }
            set { attackerChangeNum = value; }
        }

        public float DefenderChangeNum
        {
            get { return defenderChangeNum; }
            set { defenderChangeNum = value; }
        }
    }
}
