using System.Collections.Generic;
using Com.Cyvenex.H1.Communication;
using NetWork.Layer;
using UnityEngine;

namespace UI
{
    /// <summary>
    /// Base of the hero pickers (arena defence, mine attack, mine defence, stage team). heroList
    /// holds the heroes to list; GetCurList gives the ids of the team being picked. As the
    /// "SelectHero" page it picks the arena team that attacks StaticData.aimPvp.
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

        /// <summary>
        /// Lists the owned heroes; those of the team also get a team tile.
        /// </summary>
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
            AddItemToGrid(GetCurList());
            heroUIType = HeroUIType.none;
            ShowAll();
            scoreCtrl.ComScore();
        }

        protected override void DoClose()
        {
            CleanHeroItem();
        }

        protected virtual List<int> GetCurList()
        {
            return StaticData.arenaCamp;
        }

        /// <summary>
        /// Starts the attack on the chosen rival with the team; the reply brings the rival's
        /// heroes and the battle's seeds.
        /// </summary>
        public void AttackRival()
        {
            StaticData.SaveCamp();
            CSArenaAttack cs = new CSArenaAttack();
            cs.rankNum = StaticData.aimPvp.rank;
            cs.PId = StaticData.aimPvp.playerId;
            cs.heroIds.AddRange(GetCurList());
            NetManager.instance.SendHttp(10112, cs, AttackRivalDone, true);
        }

        private void AttackRivalDone(Packet packet, bool result)
        {
            if (result)
            {
                SCArenaAttack sc = (SCArenaAttack)packet.Pro;
                StaticData.battleSeed = sc.seed;
                StaticData.seed = sc.randomSeed;
                StaticData.randomSeed = sc.randomSeed;
                StaticData.currLevelData.SetPvpData(sc.playerArenReport.heroInfos);
                StaticData.PrepairPlayerHeros(GetCurList());
                ManagerController.instance.UIToBattle();
            }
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
