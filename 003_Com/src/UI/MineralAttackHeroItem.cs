/*
 * Shows one hero tile in the attack-team picker. Init reads the hero's stored hp and mp, or its
 * weak mark, from the shared gumu attack data. OnClick passes add and remove requests to the
 * SetAttacksCtrl that built the tile, after the weak and level checks.
 */
using System.Linq;
using UnityEngine;

namespace UI
{
    public class MineralAttackHeroItem : SelectHeroItem
    {
        public GameObject weakState;
        public UILabel weakLabel;
        public UISlider hpSlider;
        public UISlider miSlider;

        /// <summary>
        /// Held as the concrete attack controller, so the tile can call its SelectHero and
        /// UnSelectHero methods.
        /// </summary>
        private SetAttacksCtrl mSetCtrl;
        private MineralAttackHero mAttackHero;


        public override void Init(UIHero hero, bool select, SelectHeroCtrl selectCtrl, bool detail)
        {
            base.Init(hero, select, selectCtrl, detail);
            // The cast throws an InvalidCastException if the tile is given a controller of any
            // other type.
            this.mSetCtrl = (SetAttacksCtrl)selectCtrl;

            mAttackHero = null;
            // Stored hp and mp are out of 100, so dividing by 100 gives the 0 to 1 slider range:
            // hp 45 becomes 0.45. A weak hero hides both bars and shows only the weak marker.
            if (StaticData.gumuData.mattackHeros.ContainsKey(this.hero.iid))
            {
                mAttackHero = StaticData.gumuData.mattackHeros[this.hero.iid];
                if (mAttackHero.weak)
                {
                    weakState.SetActive(true);
                    hpSlider.gameObject.SetActive(false);
                    miSlider.gameObject.SetActive(false);
                }
                else
                {
                    weakState.SetActive(false);
                    hpSlider.value = mAttackHero.hp / 100.0f;
                    miSlider.value = mAttackHero.mp / 100.0f;
                }
            }
            else
            {
                // A hero with no stored state is shown fresh, with a full hp bar and an empty mp
                // bar. The new record is kept only by this tile.
                weakState.SetActive(false);
                mAttackHero = new MineralAttackHero(hero.iid);
                hpSlider.value = 1;
                miSlider.value = 0;
            }
        }

        public override void Select(bool isSelect)
        {
            // The weak marker is cleared before the base class applies the selected state.
            weakState.SetActive(false);
            base.Select(isSelect);
        }

        /// <summary>
        /// Weak heroes cannot be picked from the list, but their team tile can still remove them. A
        /// level below needLevel blocks any click. Tiles marked HasTeam remove the hero; other tiles
        /// add it if the controller accepts.
        /// </summary>
        void OnClick()
        {
            if (mAttackHero.weak && !isDetail)
            {
                BoxManager.CreatePopupTextBox(LanguageTools.GetText(4157));
                return;
            }
            if (hero.Level < SetAttacksCtrl.needLevel)
            {
                BoxManager.CreatePopupTextBox(string.Format(LanguageTools.GetText(2501), SetAttacksCtrl.needLevel));
                return;
            }
            bool isBack = true;
            if (isBack && !this.isDetail && !mAttackHero.weak)
            {
                // A tile already on the team removes the hero and deselects itself. Any other tile
                // asks the controller to add the hero, and marks itself selected only if the
                // controller accepts.
                if (HasTeam)
                {
                    this.mSetCtrl.UnSelectHero(hero);
                    Select(false);
                }
                else
                {
                    if (this.mSetCtrl.SelectHero(hero))
                        Select(true);
                }
            }
            else if (isBack && this.isDetail)
            {
                this.mSetCtrl.UnSelectHero(hero);
            }
        }

    }
}
