namespace UI
{
    /// <summary>
    /// A goods icon in a special chapter's drop list.
    /// </summary>
    public class Eq : BattleBeforeItem
    {
        public void InitEq(int id, int num)
        {
            InitItem(id);
        }
    }
}
