using UnityEngine;

namespace UI
{
    /// <summary>
    /// The attribute panel of the hero info page: each attribute as base value plus bonus.
    /// </summary>
    public class HeroDetailWindow : MonoBehaviour
    {
        public UILabel strengthLabel;
        public UILabel agilityLabel;
        public UILabel intelligenceLabel;
        public UILabel hpLabel;
        public UILabel phyAtkLabel;
        public UILabel magAtkLabel;
        public UILabel phyDefLabel;
        public UILabel magDefLabel;
        public UILabel phyCritLabel;
        public UILabel magCritLabel;

        private int heroId;

        /// <summary>
        /// Refresh() runs on every enable. Init() must therefore be called before the window is
        /// enabled, or it shows the previous heroId (0 at first).
        /// </summary>
        void OnEnable()
        {
            Refresh();
        }

        public void Init(int iHeroId)
        {
            heroId = iHeroId;
        }

        public void Refresh()
        {
            UIHero info = UIHero.GetHeroById(heroId);
            // "f0" rounds to a whole number, so a sum of 15.7 shows as "16".
            strengthLabel.text = (info.Strength + info.StrengthAdd).ToString("f0");
            agilityLabel.text = (info.Agility + info.AgilityAdd).ToString("f0");
            intelligenceLabel.text = (info.Intelligence + info.IntelligenceAdd).ToString("f0");
            hpLabel.text = (info.Hp + info.HpAdd).ToString("f0");
            phyAtkLabel.text = (info.PhyAtk + info.PhyAtkAdd).ToString("f0");
            magAtkLabel.text = (info.MagAtk + info.MagAtkAdd).ToString("f0");
            phyDefLabel.text = (info.PhyDef + info.PhyDefAdd).ToString("f0");
            magDefLabel.text = (info.MagDef + info.MagDefAdd).ToString("f0");
            phyCritLabel.text = (info.PhyCrit + info.PhyCritAdd).ToString("f0");
            magCritLabel.text = (info.MagCrit + info.MagCritAdd).ToString("f0");
        }
    }
}
