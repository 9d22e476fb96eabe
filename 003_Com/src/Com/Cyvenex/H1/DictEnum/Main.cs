/*
 * Declares shared enumerations, one interface and several delegate types across five namespaces,
 * with no executable logic. Enums without explicit values number their members from 0 in
 * declaration order, so reordering or inserting members changes their integer values. The other
 * enums pin each value explicitly. The delegates fix callback signatures only.
 */
namespace Com.Cyvenex.H1.DictEnum
{
    /// <summary>
    /// Implicit values run 0 to 9 in declaration order, so rupaishenqing is 0 and chanrangmenzhu is
    /// 9; inserting a member shifts every later value.
    /// </summary>
    public enum DictUnionManagerEnum
    {
        rupaishenqing,
        diziguanli,
        xiugaixuanyan,
        menpaishezhi,
        zhanlipinfenpei,
        jiesanmenpai,
        tishengzhanglao,
        jiechuzhanglao,
        tichumenpai,
        chanrangmenzhu,
    }
    /// <summary>
    /// Implicit values are PRESIDENT 0, ELDER 1 and MEMBER 2, so default(DictUnionRoleEnum) is
    /// PRESIDENT.
    /// </summary>
    public enum DictUnionRoleEnum
    {
        PRESIDENT,
        ELDER,
        MEMBER
    }
    public enum DictUnionWorshipEnum
    {
        mianfei,
        tongqian,
        yuanbao,
    }
}

namespace CsvFile
{
    /// <summary>
    /// Implicit values run from NoColumns 0 to EndOfFile 3.
    /// </summary>
    public enum EmptyLineBehavior { NoColumns, EmptyColumn, Ignore, EndOfFile }
}

namespace NetWork.Layer
{
    public delegate void DelegateFunc(object e);
    /// <summary>
    /// Callback shape pairing a received packet with a bool success flag.
    /// </summary>
    public delegate void HttpHandler(Packet p, bool pComSuccess);
    public delegate void NetErrorDelegate(object obj);
}
namespace SpeBattle
{
    public delegate void SpeBtlUIFunc();
}
namespace UI
{
    /// <summary>
    /// ACTION_COMPLETE is -1, below every step value 0 through 6, while the default value 0 is
    /// FIRST_INTO_GAME.
    /// </summary>
    public enum ActionGuide
    {
        ACTION_COMPLETE = -1,
        FIRST_INTO_GAME = 0,
        GET_FIRST_HREO = 1,
        GET_SECOND_HERO = 2,
        GET_THIRD_HERO = 3,
        FIRST_INTO_BATTLE = 4,
        FIRST_EQUIPMENT = 5,
        FIRST_BUY = 6,
    }
    /// <summary>
    /// Values are explicit, neither in declaration order nor contiguous: 1 through 14 plus 213 and
    /// 219. Casting 213 yields YUANZHENG, and casting an unlisted number such as 15 gives an
    /// unnamed value.
    /// </summary>
    public enum DailyTaskEnum
    {
        LUNCH = 10,
        SUPPER = 11,
        SKILL_LVUP = 3,
        LOTTERY = 4,
        MONTHCARD = 7,
        ENCHANT = 12,
        GOLDHAND = 6,
        WIPEOUT = 13,
        YONGBING = 14,
        NORMALCOPY = 1,
        BIGCOPY = 2,
        TAOHUADAO = 8,
        JINDI = 9,
        PVP = 5,
        YUANZHENG = 213,
        NIGHT_FOOD = 219,
    }
    public enum EnchantLevel
    {
        NONE,
        NORMAL,
        EXPERT,
        MASTER,
        LEGEND
    }
    public enum EquipmentState
    {
        HAD_DRESS,
        NOT_HAVE,
        HAVE_CAN_DRESS,
        HAVE_CANNOT_DRESS
    }
    public enum EquipmentType
    {
        ROULEAU,
        SOUL_STONE,
        EQUIP_FRAGMEN,
        ROULEAU_FRAGMEN,
        SWEEP_ROULEAU,
        EXP_WATER,
        ENCHANTING,
        ONLY_SELL,
        EQUIPMENT,
        /// <summary>
        /// ANY takes the last implicit value, 9.
        /// </summary>
        ANY
    }
    public enum GoodsCategory
    {
        ALL,
        EQUIPMENT,
        ROULEAU,
        CONSUMABLE,
        SOUL_STONE
    }
    public enum GoodsQuality
    {
        /// <summary>
        /// NONE is 0 and so the default; the colours run 1 to 5 in declaration order.
        /// </summary>
        NONE = 0, WRITE = 1, GREEN = 2, BLUE = 3, PURPLE = 4, ORANGE = 5
    }
    public interface IHidable
    {
        void Hide();
        void Show();
    }
    public enum LocalActionGuide
    {
        /// <summary>
        /// Values are explicit but contiguous, 0 to 20 in declaration order.
        /// </summary>
        ACTION_PLAY_CG = 0,
        ACTION_PLAY_FIRST_FIGHT = 1,
        ACTION_FIRST_INTO_TOWN = 2,
        ACTION_GET_FIRST_HERO_BEFORE = 3,
        ACTION_GET_FIRST_HERO_AFTER = 4,
        ACTION_FIRST_INTO_JXZ = 5,
        ACTION_GET_SECOND_HERO_BEFORE = 6,
        ACTION_GET_SECOND_HERO_AFTER = 7,
        ACTION_GET_THIRD_HERO_BEFORE = 8,
        ACTION_GET_THIRD_HERO_AFTER = 9,
        ACTION_EXIT_JXZ = 10,
        ACTION_FIRST_INTO_JH = 11,
        ACTION_FIRST_SELECT_MAP = 12,
        ACTION_FRIST_BEFORE_BATTLE = 13,
        ACTION_SELECT_HERO = 14,
        ACTION_FIRST_INTO_BATTLE = 15,
        ACTION_FIRST_BATTLE_RESULT = 16,
        ACTION_FIRST_HERO_LIST_HERO_ITEM = 17,
        ACTION_HERO_LIST_EXIT = 18,
        ACTION_HERO_EQUIPMENT_ITEM = 19,
        ACTION_EQUIPMENT_DETAIL_PAGE = 20,
    }
    public enum ModuleActionEnum
    {
        /// <summary>
        /// NONE is 0, so an unset field of this type reads as NONE.
        /// </summary>
        NONE = 0,
        JiangHu = 1,
        Equipment = 2,
        Sumomn = 3,
        Mission = 4,
        NewHeroFightSelect = 5,
        SkillUpgrade = 6,
        EliteCopy = 7,
        Shop = 8,
        HuaShanLuanJian = 9,
        TaoHuaDao = 10,
        JingLian = 11,
        ZongMengJingDi = 12,
        XueZhanWuLin = 13,
        MenPai = 14,
        GuMu = 15
    }
    public delegate void OnFinished();
    public enum PageType
    {
        FULL_SCREEN,
        COVER
    }
}
