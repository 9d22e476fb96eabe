using UnityEngine;

namespace UI
{
    /// <summary>
    /// One hero in the hero list, pooled by PreLoadManager under the hero id: head icon and name;
    /// a tap opens the hero's info page. Elite heroes use this item; the others use HeroListItem_2.
    /// </summary>
    public class HeroListItem_1 : MonoBehaviour
    {
        public HeroHeadIcon head;
        public UILabel nameLabel;

        private int heroId;

        public void Init(int heroId)
        {
            this.heroId = heroId;
            UIHero hero = UIHero.GetHeroById(heroId);
            head.Init(hero);
            nameLabel.text = hero.HeroName;
        }

        public void OnClick()
        {
            PageManager.GetInstance().OpenPage("HeroInfoWindow", "heroId=" + heroId + "&status=" + (int)HeroInfoWindow.HeroInfoWindowStatus.ENUM_HOME);
        }
    }
}
