/*
 * Hero selection for the PvP defense, built on SelectHeroCtrl. Opening lists every owned hero from
 * StaticData.allHeros and adds the saved defense ids to the grid. GetCurList keeps
 * StaticData.defenseHeroIds free of duplicates. Confirming sets Pvp.IsTurnBack before closing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace UI
{
    /// <summary>
    /// pvp选择英雄
    /// </summary>
    public class PvpSelectHero : SelectHeroCtrl
    {
        protected override void DoOpen()
        {
            CleanHeroItem();
            heroList.Clear();
            foreach (UIHero hero in StaticData.allHeros)
            {
                if (hero.IsOwned)
                {
                    heroList.Add(hero);
                }
            }
            AddItemToGrid(StaticData.defenseHeroIds);
            heroUIType = HeroUIType.none;

            ShowAll();
            scoreCtrl.ComScore();
        }

        protected override void DoClose()
        {
            CleanHeroItem();
        }

        protected override List<int> GetCurList()
        {
            // The stored list is itself replaced by the de-duplicated copy, so later readers of
            // StaticData see it too.
            StaticData.defenseHeroIds = DeleteRepeat(StaticData.defenseHeroIds);
            return StaticData.defenseHeroIds;
        }

        public void OnSetDefense()
        {
            Pvp.IsTurnBack = true;
            Close();
        }

        public List<int> DeleteRepeat(List<int> ids)
        {
            // The first occurrence wins and order is kept, so [3, 5, 3, 7] becomes [3, 5, 7]. An
            // empty list gives an empty list.
            List<int> heroIds = new List<int>();
            foreach (int iter in ids)
            {
                if (!heroIds.Contains(iter))
                {
                    heroIds.Add(iter);
                }
            }
            return heroIds;
        }
    }
}
