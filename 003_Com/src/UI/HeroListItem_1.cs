using UnityEngine;

namespace UI
{
    /// <summary>
    /// One hero in the hero list, pooled by PreLoadManager under the hero id: head icon and name.
    /// Elite heroes use this item; the others use HeroListItem_2.
    /// </summary>
    public class HeroListItem_1 : MonoBehaviour
    {
        public HeroHeadIcon head;
        public UILabel nameLabel;

        public void Init(int heroId)
        {
            UIHero hero = UIHero.GetHeroById(heroId);
            head.Init(hero);
            nameLabel.text = hero.HeroName;
        }
    }
}
