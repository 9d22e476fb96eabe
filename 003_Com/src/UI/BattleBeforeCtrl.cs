namespace UI
{
    /// <summary>
    /// The "BattleBefore" page: the hero picker shown before a stage battle.
    /// </summary>
    public class BattleBeforeCtrl : SelectHeroCtrl
    {
        public enum BBCCopyType
        {
            elite,
            cavern,
            trial,
        }

        /// <summary>
        /// Example: CreteOptions(BBCCopyType.cavern, 3, 2, true) gives
        /// "type=1&amp;id=3&amp;sub=2&amp;slider=1".
        /// </summary>
        public static string CreteOptions(BBCCopyType type, int id, int subId, bool slider)
        {
            return "type=" + (int)type + "&id=" + id + "&sub=" + subId + "&slider=" + (slider ? 1 : 0);
        }
    }
}
