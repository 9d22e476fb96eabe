/*
 * Edits the defence team of the selected mine slot. DoOpen fills the team list with the hero ids
 * already in GumuPage.selectDefender, then lists every hero in the gumu defend data and marks team
 * members. Select and unselect calls from the hero tiles add or remove team tiles and set or clear
 * each hero's isEnemy. OnSetBtnClick sends the new team, or with an empty team asks whether to
 * leave the mine. Either reply closes the page, and closing flags the mines for a refresh.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using NetWork.Layer;
using Com.Cyvenex.H1.Communication;

namespace UI
{
    public class SetDefendsCtrl : SelectHeroCtrl
    {

        public SetDefendsUI setDefends;
        public UILabel hint;
        public static int needLevel = 35;
        /// <summary>
        /// Team ids for this page only, rebuilt from the selected defender on each open; GetCurList
        /// returns this same list.
        /// </summary>
        private List<int> selectHeroList = new List<int>();

        protected override void DoOpen()
        {
            CleanHeroItem();
            selectHeroList.Clear();
            // A slot with a null hero list starts with an empty team.
            if (GumuPage.selectDefender.heros != null)
            {
                foreach (HeroInfo hero in GumuPage.selectDefender.heros)
                {
                    selectHeroList.Add(hero.instPlayerHeros.HeroId);
                }
            }
            hint.text = string.Format(LanguageTools.GetText(2501), needLevel);
            AddItemToGrid(StaticData.gumuData.heros);
            heroUIType = HeroUIType.none;
            ShowAll();
            setDefends.ComScore();
        }

        protected override void DoClose()
        {
            Debug.Log("Close");
            StaticData.gumuData.bNeedReFreshMine = true;
        }

        protected override List<int> GetCurList()
        {
            return selectHeroList;
        }

        #region 初始化英雄选择界面

        protected void AddItemToGrid(Dictionary<int, MineralDefensHero> heros)
        {
            foreach (KeyValuePair<int, MineralDefensHero> kvp in heros)
            {
                // A hero is marked selected when its dictionary key is in the team list, so the
                // list tile and a team tile are made for it.
                setDefends.AddHero(kvp.Value, selectHeroList.Contains(kvp.Key));
            }
            setDefends.SortListGoAfterAdd();
        }

        #endregion

        #region 选择、取消选择队员

        /// <summary>
        /// Caps the team at five, and a refused add leaves isEnemy unchanged. No id is added to
        /// curList here; the list goes to setDefends.AddHero, which ends with UpdateTeamList.
        /// </summary>
        protected bool SubSelectHero(MineralDefensHero hero, List<int> curList)
        {
            if (curList.Count >= 5)
            {
                return false;
            }
            // isEnemy marks the hero as placed in a team; the tile's OnClick uses it to block
            // picking from the list.
            hero.isEnemy = true;
            setDefends.AddHero(hero, curList);
            return true;
        }

        protected void SubUnSelectHero(MineralDefensHero hero, List<int> curList)
        {
            // List.Remove does nothing for an id that is not in the list.
            curList.Remove(hero.playerHeroID);
            hero.isEnemy = false;
            setDefends.DeleteHero(hero.playerHeroID, curList);
        }
        #endregion

        #region 队伍操作
        public void UnSelectHero(MineralDefensHero hero)
        {
            SubUnSelectHero(hero, GetCurList());
        }
        public bool SelectHero(MineralDefensHero hero)
        {
            if (GetCurList() != null)
            {
                return SubSelectHero(hero, GetCurList());
            }
            return false;
        }
        #endregion

        public void OnSetBtnClick()
        {
            List<int> heroIds = GetCurList();
            // An empty team is not sent. A confirm box offers to leave the mine instead, and
            // LeaveMineral gets the answer.
            if (heroIds.Count <= 0)
            {
                BoxManager.CreateMessageBoxWithCofirmAndCancelButton(
                    LanguageTools.GetText(2509),
                    LeaveMineral);
                return;
            }

            // The request names the mine by PMId and the slot by the selected defender's position,
            // then lists the team ids in order.
            CSChangeDefendHero cs = new CSChangeDefendHero();
            cs.PMId = GumuPage.selectMine.PMId;
			Debug.Log("PMId: " + GumuPage.selectMine.PMId);
            cs.mnum = GumuPage.selectDefender.postion;
            foreach (int id in heroIds)
            {
                cs.heroIds.Add(id);
            }
            NetManager.instance.SendHttp(10138, cs, ChangeDefends, true);
        }

        private void LeaveMineral(bool confirm)
        {
            if (confirm)
            {
                CSLeaveMineral cs = new CSLeaveMineral();
                cs.PMId = GumuPage.selectMine.PMId;
                NetManager.instance.SendHttp(10140, cs, LeaveMineralDone, true);
            }
            else
            {
                // Declining clears all boxes and keeps the page open.
                BoxManager.CleanAllBox();
            }
        }

        private void LeaveMineralDone(Packet send, bool result)
        {
            if (result)
            {
                StaticData.gumuData.RemoveMineral(GumuPage.selectMine.PMId);
            }
            // The page closes whether or not the leave succeeded; only success removes the mine
            // from the gumu data.
            Close();
        }

        /// <summary>
        /// On success, the local copy of the defender's team is rebuilt from selectHeroList. Each
        /// id gets a HeroInfo with quality, level and star ids copied from the matching UIHero, and
        /// then RefreshDefendHeros runs. The page closes either way.
        /// </summary>
        private void ChangeDefends(Packet send, bool result)
        {
            if (result)
            {
                // A slot that had no team gets a new list before it is cleared.
                if (GumuPage.selectDefender.heros == null)
                {
                    GumuPage.selectDefender.heros = new List<HeroInfo>();
                }
                GumuPage.selectDefender.heros.Clear();
                foreach (int id in selectHeroList)
                {
                    HeroInfo info = new HeroInfo();
                    info.instPlayerHeros = new InstPlayerHero();
                    UIHero uihero = UIHero.GetHeroById(id);
                    info.instPlayerHeros.HeroId = id;
                    info.instPlayerHeros.HQId = uihero.hqid;
                    info.instPlayerHeros.LevelId = uihero.levelId;
                    info.instPlayerHeros.StartId = uihero.starId;
                    GumuPage.selectDefender.heros.Add(info);

                }
                StaticData.gumuData.RefreshDefendHeros();
            }
            
            Close();
        }

        protected void CleanHeroItem()
        {
            setDefends.CleanAllItem();
        }
    }
}
