/*
 * Carries one DictBoxType entry as private fields behind plain get/set properties, with no
 * methods, checks or derived values. Id through Status are mostly nullable. BTId through
 * WeekOddsDenominator are non-nullable ints and strings. Fretype through Dict_Prop_Id are nullable
 * ints plus one string. Pairs such as Id and BTId, or Name and BoxName, live in separate fields
 * and are never synced. A new instance reads 0 in each int, and null in each nullable and string
 * member.
 */
using System;

namespace Com.Cyvenex.H1.DbModel
{
    public class DictBoxType
    {
        private int id;




        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// ParentId is nullable. Nothing here checks that it matches another entry's Id or differs
        /// from this entry's own Id.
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

        private Nullable<int> quality;




        public Nullable<int> Quality
        {
            get { return quality; }
            set { quality = value; }
        }

        private Nullable<int> level;




        public Nullable<int> Level
        {
            get { return level; }
            set { level = value; }
        }

        private Nullable<int> iconId;




        public Nullable<int> IconId
        {
            get { return iconId; }
            set { iconId = value; }
        }

        private string description;




        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        private Nullable<int> openType;




        public Nullable<int> OpenType
        {
            get { return openType; }
            set { openType = value; }
        }

        /// <summary>
        /// KeyGoodsId and KeyCount are separate nullable values, so one can be set while the other
        /// stays null; the class does not require them together.
        /// </summary>
        private Nullable<int> keyGoodsId;




        public Nullable<int> KeyGoodsId
        {
            get { return keyGoodsId; }
            set { keyGoodsId = value; }
        }

        private Nullable<int> keyCount;




        public Nullable<int> KeyCount
        {
            get { return keyCount; }
            set { keyCount = value; }
        }

        /// <summary>
        /// DailyLimit is nullable, so null and 0 are distinct stored values.
        /// </summary>
        private Nullable<int> dailyLimit;




        public Nullable<int> DailyLimit
        {
            get { return dailyLimit; }
            set { dailyLimit = value; }
        }

        private Nullable<int> sortOrder;




        public Nullable<int> SortOrder
        {
            get { return sortOrder; }
            set { sortOrder = value; }
        }

        private Nullable<int> status;




        public Nullable<int> Status
        {
            get { return status; }
            set { status = value; }
        }

        private int btId;

        public int BTId
        {
            get { return btId; }
            set { btId = value; }
        }

        private int boxClassId;

        public int BoxClassId
        {
            get { return boxClassId; }
            set { boxClassId = value; }
        }

        private string boxName;

        public string BoxName
        {
            get { return boxName; }
            set { boxName = value; }
        }

        /// <summary>
        /// CoolingTime, FreeTimes and BuyDiscount are non-nullable ints that read 0 until assigned.
        /// No range is enforced, so negative values are kept.
        /// </summary>
        private int coolingTime;

        public int CoolingTime
        {
            get { return coolingTime; }
            set { coolingTime = value; }
        }

        private int freeTimes;

        public int FreeTimes
        {
            get { return freeTimes; }
            set { freeTimes = value; }
        }

        private int buyDiscount;

        public int BuyDiscount
        {
            get { return buyDiscount; }
            set { buyDiscount = value; }
        }

        private string tenDesc;

        public string TenDesc
        {
            get { return tenDesc; }
            set { tenDesc = value; }
        }

        /// <summary>
        /// ShowVLId and OpenVLId are independent ints, and nothing orders one against the other.
        /// </summary>
        private int showVLId;

        public int ShowVLId
        {
            get { return showVLId; }
            set { showVLId = value; }
        }

        private int openVLId;

        public int OpenVLId
        {
            get { return openVLId; }
            set { openVLId = value; }
        }

        /// <summary>
        /// Denominator, TenDenominator, DayOddsDenominator and WeekOddsDenominator each default to
        /// 0 and accept 0 or negatives unchanged. Code dividing by them must handle 0 itself: int
        /// division by 0 throws DivideByZeroException, while double division yields infinity or
        /// NaN.
        /// </summary>
        private int denominator;

        public int Denominator
        {
            get { return denominator; }
            set { denominator = value; }
        }

        private int tenDenominator;

        public int TenDenominator
        {
            get { return tenDenominator; }
            set { tenDenominator = value; }
        }

        private int dayOddsDenominator;

        public int DayOddsDenominator
        {
            get { return dayOddsDenominator; }
            set { dayOddsDenominator = value; }
        }

        private int weekOddsDenominator;

        public int WeekOddsDenominator
        {
            get { return weekOddsDenominator; }
            set { weekOddsDenominator = value; }
        }

        /// <summary>
        /// The properties from here on keep their own casing, for example Fretype and Dict_Prop_Id,
        /// so code that looks members up by name must use these exact spellings.
        /// </summary>
        private Nullable<int> fretype;

        public Nullable<int> Fretype
        {
            get { return fretype; }
            set { fretype = value; }
        }

        private Nullable<int> materialnum;

        public Nullable<int> Materialnum
        {
            get { return materialnum; }
            set { materialnum = value; }
        }

        private string unlockdescfrom;

        public string Unlockdescfrom
        {
            get { return unlockdescfrom; }
            set { unlockdescfrom = value; }
        }

        private Nullable<int> onceloop;

        public Nullable<int> Onceloop
        {
            get { return onceloop; }
            set { onceloop = value; }
        }

        /// <summary>
        /// Dict_Prop_Id is nullable, so an unset value reads null rather than 0.
        /// </summary>
        private Nullable<int> dict_Prop_Id;

        public Nullable<int> Dict_Prop_Id
        {
            get { return dict_Prop_Id; }
            set { dict_Prop_Id = value; }
        }
    }
}
