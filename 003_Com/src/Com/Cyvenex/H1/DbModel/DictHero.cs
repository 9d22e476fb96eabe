using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// DictHero object for mapped table 'Dict_Hero'.
    /// </summary>
    [Serializable]
    public class DictHero
    {
        /// <summary>
        /// Serializable stores these private fields by name. The getter-only members below add no
        /// fields, so they do not change the serialized form.
        /// </summary>
        private int heroId;
        private string heroName;
        private string heroSex;
        private int careerId;
        private int defaultStarId;
        private float defaultSTR;
        private float defaultAGI;
        private float defaultINT;
        private float defaultPhyATK;
        private float defaultMagATK;
        private float defaultPhyDEF;
        private float defaultMagDEF;
        private float defaultHP;
        private float defaultPhyCrit;
        private int starGoodsId;
        /// <summary>
        /// GoldNum is nullable while StarGoodsId is not, so an unset GoldNum reads null but
        /// StarGoodsId reads 0.
        /// </summary>
        private Nullable<int> goldNum;
        private string heroDesc;
        private string voiceover;
        private int battlePos;
        private int battlePosWeight;
        /// <summary>
        /// Height, Speed and HalfWidth are nullable doubles, unlike the float stats; null means no
        /// value is stored.
        /// </summary>
        private Nullable<double> height;
        private Nullable<double> speed;
        private Nullable<double> halfWidth;
        /// <summary>
        /// IsShow has three states: true, false and null.
        /// </summary>
        private Nullable<bool> isShow;
        private string resourceName;
        private Nullable<int> typeClassId;
        private string deadVoiceName;

        public DictHero() { }

        public int HeroId
        {
            get { return heroId; }
            set { heroId = value; }
        }

        public string HeroName
        {
            get { return heroName; }
            set { heroName = value; }
        }

        public string HeroSex
        {
            get { return heroSex; }
            set { heroSex = value; }
        }

        public int CareerId
        {
            get { return careerId; }
            set { careerId = value; }
        }

        public int DefaultStarId
        {
            get { return defaultStarId; }
            set { defaultStarId = value; }
        }

        public float DefaultSTR
        {
            get { return defaultSTR; }
            set { defaultSTR = value; }
        }

        public float DefaultAGI
        {
            get { return defaultAGI; }
            set { defaultAGI = value; }
        }

        public float DefaultINT
        {
            get { return defaultINT; }
            set { defaultINT = value; }
        }

        public float DefaultPhyATK
        {
            get { return defaultPhyATK; }
            set { defaultPhyATK = value; }
        }

        public float DefaultMagATK
        {
            get { return defaultMagATK; }
            set { defaultMagATK = value; }
        }

        public float DefaultPhyDEF
        {
            get { return defaultPhyDEF; }
            set { defaultPhyDEF = value; }
        }

        public float DefaultMagDEF
        {
            get { return defaultMagDEF; }
            set { defaultMagDEF = value; }
        }

        public float DefaultHP
        {
            get { return defaultHP; }
            set { defaultHP = value; }
        }

        public float DefaultPhyCrit
        {
            get { return defaultPhyCrit; }
            set { defaultPhyCrit = value; }
        }

        public int StarGoodsId
        {
            get { return starGoodsId; }
            set { starGoodsId = value; }
        }

        public Nullable<int> GoldNum
        {
            get { return goldNum; }
            set { goldNum = value; }
        }

        public string HeroDesc
        {
            get { return heroDesc; }
            set { heroDesc = value; }
        }

        public string Voiceover
        {
            get { return voiceover; }
            set { voiceover = value; }
        }

        public int BattlePos
        {
            get { return battlePos; }
            set { battlePos = value; }
        }

        public int BattlePosWeight
        {
            get { return battlePosWeight; }
            set { battlePosWeight = value; }
        }

        public Nullable<double> Height
        {
            get { return height; }
            set { height = value; }
        }

        public Nullable<double> Speed
        {
            get { return speed; }
            set { speed = value; }
        }

        public Nullable<double> HalfWidth
        {
            get { return halfWidth; }
            set { halfWidth = value; }
        }

        public Nullable<bool> IsShow
        {
            get { return isShow; }
            set { isShow = value; }
        }

        public string ResourceName
        {
            get { return resourceName; }
            set { resourceName = value; }
        }

        public Nullable<int> TypeClassId
        {
            get { return typeClassId; }
            set { typeClassId = value; }
        }

        public string DeadVoiceName
        {
            get { return deadVoiceName; }
            set { deadVoiceName = value; }
        }

        /// <summary>
        /// gpt, ࠋ and gpu are getter-only and read speed, height and halfWidth, the same fields as
        /// Speed, Height and HalfWidth.
        /// </summary>
        public Nullable<double> gpt
        {
            get { return speed; }
        }

        public Nullable<double> ࠋ
        {
            get { return height; }
        }

        public Nullable<double> gpu
        {
            get { return halfWidth; }
        }

        /// <summary>
        /// ࡘ, gpi, ࠨ and ࠎ read heroId, heroName, careerId and heroSex. Setting the matching
        /// property changes them too.
        /// </summary>
        public int ࡘ
        {
            get { return heroId; }
        }

        public string gpi
        {
            get { return heroName; }
        }

        public int ࠨ
        {
            get { return careerId; }
        }

        /// <summary>
        /// gpv, gpx, gpr and gpq all read resourceName, so they always return the same value.
        /// </summary>
        public string gpv
        {
            get { return resourceName; }
        }

        public string ࠎ
        {
            get { return heroSex; }
        }

        public string gpx
        {
            get { return resourceName; }
        }

        public string gpr
        {
            get { return resourceName; }
        }

        public string gpq
        {
            get { return resourceName; }
        }

        /// <summary>
        /// ࠁ, gps, ࡎ and ࢀ read starGoodsId, battlePos, battlePosWeight and defaultStarId.
        /// </summary>
        public int ࠁ
        {
            get { return starGoodsId; }
        }

        public int gps
        {
            get { return battlePos; }
        }

        public int ࡎ
        {
            get { return battlePosWeight; }
        }

        public int ࢀ
        {
            get { return defaultStarId; }
        }

        /// <summary>
        /// gpp keeps goldNum nullable, so a null passes straight through.
        /// </summary>
        public Nullable<int> gpp
        {
            get { return goldNum; }
        }

        /// <summary>
        /// gpj reads defaultSTR, gpl reads defaultINT and gpk reads defaultAGI. Their order here
        /// differs from the field order, so match them by field, not by position.
        /// </summary>
        public float gpj
        {
            get { return defaultSTR; }
        }

        public float gpl
        {
            get { return defaultINT; }
        }

        public float gpk
        {
            get { return defaultAGI; }
        }

        public float gpm
        {
            get { return defaultPhyATK; }
        }

        public float gpn
        {
            get { return defaultMagATK; }
        }

        public float ࢨ
        {
            get { return defaultPhyDEF; }
        }

        /// <summary>
        /// ࡏ here is a float that reads defaultMagDEF. The member ࡏ in DictEquipLevelFightPower is
        /// a nullable float that reads fightPower.
        /// </summary>
        public float ࡏ
        {
            get { return defaultMagDEF; }
        }

        public float gpo
        {
            get { return defaultHP; }
        }

        public float ࢷ
        {
            get { return defaultPhyCrit; }
        }

        /// <summary>
        /// gpw keeps typeClassId nullable, so a null passes straight through.
        /// </summary>
        public Nullable<int> gpw
        {
            get { return typeClassId; }
        }
    }
}
