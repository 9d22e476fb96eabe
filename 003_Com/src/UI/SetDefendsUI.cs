/*
 * Creates defend hero tiles for SetDefendsCtrl. When the list is built, the bool overload adds a
 * list tile and, for team members, a detail tile in the team row. When a hero is picked, the list
 * overload adds only a team tile, replays the layout animation and updates the team list.
 * GetSelectHeroList reads the team row back as hero iids, in the row's order.
 */
using System.Collections.Generic;
using UnityEngine;

namespace UI
{
    public class SetDefendsUI : SelectHeroUI
    {
        public SetDefendsCtrl ctrl;
        public GameObject item;

        public void AddHero(MineralDefensHero hero, bool selected)
        {
            GameObject go = InstItem(item);
            go.GetComponent<MineralDefendHeroItem>().Init(hero, selected, ctrl, false);            
            if (selected)
            {
                GameObject goSelected = InstTeamItem(item);
                // The team-row copy is built as a detail tile, so clicking it removes the hero.
                goSelected.GetComponent<MineralDefendHeroItem>().Init(hero, false, ctrl, true);
            }
        }

        public void AddHero(MineralDefensHero hero, List<int> curList)
        {
            GameObject go = TeamAddHeroItem(item, hero.playerHeroID);
			go.GetComponent<MineralDefendHeroItem>().Init(hero, false, ctrl, true);
            HeroReposAndAnim();
            UpdateTeamList(curList);
        }

        public List<int> GetSelectHeroList()
        {
            List<int> iidList = new List<int>();
            foreach (GameObject go in ListHeroTeamGo)
            {
                iidList.Add(go.GetComponent<MineralDefendHeroItem>().hero.iid);
            }
            return iidList;
        }
    }
}
