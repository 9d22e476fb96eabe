using System.Collections.Generic;
using UnityEngine;

namespace UI
{
    /// <summary>
    /// Base of the hero pickers (arena defence, mine attack, mine defence). heroList holds the
    /// heroes to list; GetCurList gives the ids of the team being picked.
    /// </summary>
    public class SelectHeroCtrl : Page
    {
        public SelectHeroUI scoreCtrl;

        protected List<UIHero> heroList = new List<UIHero>();
        protected HeroUIType heroUIType;

        /// <summary>
        /// Example: GetOption(19, 0) gives "type=19&amp;id=0".
        /// </summary>
        public static string GetOption(int type, int id)
        {
            return "type=" + type + "&id=" + id;
        }

        protected virtual List<int> GetCurList()
        {
            return null;
        }

        protected void CleanHeroItem()
        {
            scoreCtrl.CleanAllItem();
        }

        /// <summary>
        /// One list tile per hero of heroList; heroes in the given team also get a team tile.
        /// </summary>
        protected void AddItemToGrid(List<int> selected)
        {
            foreach (UIHero hero in heroList)
            {
                scoreCtrl.AddHero(hero, selected.Contains(hero.HeroId));
            }
            scoreCtrl.SortListGoAfterAdd();
        }

        protected void ShowAll()
        {
            scoreCtrl.ShowToggle(0);
            scoreCtrl.Reposition();
        }

        /// <summary>
        /// The team is capped at 5, so a sixth hero is refused.
        /// </summary>
        protected bool SubSelectHero(UIHero hero, List<int> curList)
        {
            if (curList.Count >= 5)
            {
                return false;
            }
            scoreCtrl.AddHero(hero, curList);
            return true;
        }

        protected void SubUnSelectHero(UIHero hero, List<int> curList)
        {
            curList.Remove(hero.HeroId);
            scoreCtrl.DeleteHero(hero, curList);
        }

        public void UnSelectHero(UIHero hero)
        {
            SubUnSelectHero(hero, GetCurList());
        }

        public bool SelectHero(UIHero hero)
        {
            if (GetCurList() != null)
            {
                return SubSelectHero(hero, GetCurList());
            }
            return false;
        }
    }
}
