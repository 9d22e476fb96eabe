/*
 * Shows one hero tile in the defence-team picker. It is built from a MineralDefensHero record
 * rather than the generic hero init. When isEnemy is set on the record, the hero sits in a team,
 * and an unselected list tile for it shows a quit-team marker. Clicks go to SetDefendsCtrl, which
 * sets or clears isEnemy as heroes join or leave.
 */
using System.Linq;
using UnityEngine;
using Com.Cyvenex.H1.Communication;

namespace UI
{
    public class MineralDefendHeroItem : SelectHeroItem
    {
        public GameObject quitTeam;
        public UILabel powerLabel;

        private SetDefendsCtrl mSetCtrl;
        private MineralDefensHero mHero;
        

        public void Init(MineralDefensHero defHero, bool select, SetDefendsCtrl selectCtrl, bool detail)
        {
            this.mHero = defHero;
            // The name and icon come from the hero resolved by id, while star and power come from
            // the defend record.
            this.hero = UIHero.GetHeroById(defHero.playerHeroID);
            this.isDetail = detail;
            this.mSetCtrl = selectCtrl;
            Select(select);
            Init(hero.iconName, hero.isNew);
            SetName(detail, hero);
            SetStar(mHero.star);          
            power.text = mHero.power.ToString();

            // The quit-team marker goes only on list tiles, not detail tiles, that are unselected
            // and whose record has isEnemy set.
            if (detail == false && defHero.isEnemy && select == false)
            {
                OnAnotherTeam();
            }
        }

        public override void Select(bool isSelect)
        {
            quitTeam.SetActive(false);
            base.Select(isSelect);
        }

        /// <summary>
        /// Select(false) runs first because Select hides the quit-team marker; in the other order
        /// the marker would be hidden again.
        /// </summary>
        public void OnAnotherTeam()
        {
            Select(false);
            quitTeam.SetActive(true);
        }

        void OnClick()
        {
            // A hero with isEnemy set cannot be added from the list; the check is skipped for
            // detail tiles and tiles already on the team.
            if (mHero.isEnemy && !isDetail && !HasTeam)
            {
                BoxManager.CreatePopupTextBox(LanguageTools.GetText(2502));
                return;
            }
            if (hero.Level < SetDefendsCtrl.needLevel)
            {
                BoxManager.CreatePopupTextBox(string.Format(LanguageTools.GetText(2501), SetAttacksCtrl.needLevel));
                return;
            }
            bool isBack = true;
            if (isBack && !this.isDetail)
            {
                if (HasTeam)
                {
                    this.mSetCtrl.UnSelectHero(mHero);
                    Select(false);
                }
                else
                {
                    if (this.mSetCtrl.SelectHero(mHero))
                    {                   
                        Select(true);
                    }
                }
            }
            else if (isBack && this.isDetail)
            {
                this.mSetCtrl.UnSelectHero(mHero);
            }
        }


        /// <summary>
        /// Matches iid against the HeroId of each hero in the selected defender; it returns false
        /// when there is no match.
        /// </summary>
        private bool Contain(int iid)
        {
            foreach (HeroInfo info in GumuPage.selectDefender.heros)
            {
                if (iid == info.instPlayerHeros.HeroId)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
