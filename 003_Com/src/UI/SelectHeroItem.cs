using UnityEngine;

namespace UI
{
    /// <summary>
    /// Hero tile of the hero pickers. A list tile (isDetail false) marks with HasTeam whether its
    /// hero is in the team; a team tile (isDetail true) removes its hero when clicked.
    /// </summary>
    public class SelectHeroItem : MonoBehaviour
    {
        public UISprite icon;
        public GameObject newFlag;
        public GameObject selectFlag;
        public UILabel nameLabel;
        public GameObject[] stars;
        public UILabel power;

        public UIHero hero;
        public bool isDetail;
        public bool HasTeam;

        protected SelectHeroCtrl selectCtrl;

        public virtual void Init(UIHero hero, bool select, SelectHeroCtrl selectCtrl, bool detail)
        {
            this.hero = hero;
            this.isDetail = detail;
            this.selectCtrl = selectCtrl;
            Select(select);
            icon.spriteName = hero.iconName;
            SetName(detail, hero);
            SetStar(hero.Star);
            power.text = hero.fightScore.ToString();
        }

        protected void Init(string iconName, bool isNew)
        {
            icon.spriteName = iconName;
            newFlag.SetActive(isNew);
        }

        public virtual void Select(bool isSelect)
        {
            HasTeam = isSelect;
            selectFlag.SetActive(isSelect);
        }

        /// <summary>
        /// Only team tiles show the hero's name.
        /// </summary>
        protected void SetName(bool detail, UIHero hero)
        {
            nameLabel.gameObject.SetActive(detail);
            nameLabel.text = hero.HeroName;
        }

        /// <summary>
        /// Shows the first star sprites, one per star.
        /// </summary>
        protected void SetStar(int star)
        {
            for (int i = 0; i < stars.Length; i++)
            {
                stars[i].SetActive(i < star);
            }
        }

        void OnClick()
        {
            if (isDetail)
            {
                selectCtrl.UnSelectHero(hero);
            }
            else if (HasTeam)
            {
                selectCtrl.UnSelectHero(hero);
                Select(false);
            }
            else if (selectCtrl.SelectHero(hero))
            {
                Select(true);
            }
        }
    }
}
