using UnityEngine;

namespace UI
{
    /// <summary>
    /// Equipment enchant page. The hero whose equipment is enchanted is picked in heroChoseList,
    /// which reports the pick through OnChoseHeroDone.
    /// </summary>
    public class EnchantPage : Page
    {
        public HeroHeadIcon heroHead;
        public GameObject heroChoseList;

        public void OnChoseHeroDone(int heroId)
        {
            heroHead.Init(UIHero.GetHeroById(heroId));
            heroChoseList.SetActive(false);
        }
    }
}
