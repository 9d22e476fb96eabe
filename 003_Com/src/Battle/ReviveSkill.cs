namespace Battle
{
    /// <summary>
    /// 复活: never cast by choice. Gives its owner one revive per wave: the first death of the
    /// wave brings it back with the first step's value as blood, or full blood when that is 0.
    /// </summary>
    public class ReviveSkill : BattleSkill
    {
        private bool used;

        public override bool IsReady
        {
            get { return false; }
        }

        public override void Load()
        {
            base.Load();
            used = false;
            attacker.pRevice++;
        }

        public override bool Revice()
        {
            if (used)
            {
                return false;
            }
            used = true;
            float value = eventOnceSkill.Count > 0 ? GetExportValue(eventOnceSkill[0]) : 0;
            attacker.SetHp(value > 0 ? value : attacker.pMaxHP);
            attacker.pFightAnimation.Play("daiji", true);
            return true;
        }
    }
}
