/*
 * Builds the attack team for a mine fight. DoOpen starts from the shared selected-hero list in
 * StaticData, removes heroes marked weak in the stored attack state, lists every owned hero and
 * shows the team. ToBattle sends each chosen hero with its remaining hp and mp. On success, the
 * reply makes the selected defender the opponent, gives every chosen hero a new attack record,
 * spends one power and switches to battle.
 */
using System.Collections.Generic;
using UnityEngine;
using Com.Cyvenex.H1.Communication;
using NetWork.Layer;

namespace UI
{
    public class SetAttacksCtrl : SelectHeroCtrl
    {
        public UILabel hint;
        /// <summary>
        /// Stops ToBattle from sending twice while a request is pending. It is cleared on open, on
        /// an empty team and on a failed reply.
        /// </summary>
        private bool clickFlag = false;
        /// <summary>
        /// Minimum hero level for the team; the hero tiles check it when clicked.
        /// </summary>
        public static int needLevel = 35;
        private List<int> selectHeroList = new List<int>();

        protected override void DoOpen()
        {
            CleanHeroItem();
            clickFlag = false;
            // GetCurList returns StaticData.globleSelectedMineHeros itself, so removing weak
            // heroes changes that shared list in place.
            selectHeroList = GetCurList();
            for (int i = 0; i < selectHeroList.Count; i++ )
            {
                if (StaticData.gumuData.mattackHeros.ContainsKey(selectHeroList[i]) && StaticData.gumuData.mattackHeros[selectHeroList[i]].weak)
                {
                    // i steps back after RemoveAt so the item that moves into slot i is checked
                    // too. Removing index 1 of [a, b, c] moves c to index 1.
                    selectHeroList.RemoveAt(i);                
                    i--;
                }
            }
            StaticData.globleSelectedMineHeros = selectHeroList;
            hint.text = string.Format(LanguageTools.GetText(2501), needLevel);
            SetAllHero();
            AddItemToGrid(selectHeroList);
            heroUIType = HeroUIType.none;
            ShowAll();
            scoreCtrl.ComScore();
        }

        protected override void DoClose()
        {
            StaticData.gumuData.IsSelectHeroDone = true;
        }

        /// <summary>
        /// Only owned heroes are listed.
        /// </summary>
        private void SetAllHero()
        {
            heroList.Clear();
            foreach (UIHero hero in StaticData.allHeros)
            {
                if (hero.IsOwned)
                    heroList.Add(hero);
            }
        }

        protected override List<int> GetCurList()
        {
            return StaticData.globleSelectedMineHeros;
        }

        public void ToBattle()
        {
            if (clickFlag)
            {
                return;
            }
            clickFlag = true;
            List<int> heroIds = GetCurList();
            if (heroIds.Count == 0)
            {
                BoxManager.CreatePopupTextBox(LanguageTools.GetText(2021));
                clickFlag = false;
                return;
            }

            StaticData.SaveCamp();

            //发送攻防战的战斗
            CSBeginAttackMineral cs = new CSBeginAttackMineral();
            foreach (int id in heroIds)
            {
                HeroCheckInfo info = new HeroCheckInfo();
                info.heroId = id;
                // A hero with stored state sends its hp and mp, and is left out if its hp is 0 or
                // below. A hero without state is sent with 100 hp and 0 mp, matching the full and
                // empty bars its tile shows.
                if (StaticData.gumuData.mattackHeros.ContainsKey(id))
                {
                    if (StaticData.gumuData.mattackHeros[id].hp <= 0)
                    {
                        continue;
                    }
                    info.spareHP = StaticData.gumuData.mattackHeros[id].hp;
                    info.sparePower = StaticData.gumuData.mattackHeros[id].mp;
                }
                else
                {
                    info.spareHP = 100;
                    info.sparePower = 0;
                }
                cs.heroCheckInfos.Add(info);
            }
            NetManager.instance.SendHttp(10134, cs, ToBattleDone, true);

        }

        /// <summary>
        /// On success, the selected defender's heroes and the mine id are set as the level's
        /// mineral data, and each chosen hero gets a fresh MineralAttackHero record.
        /// </summary>
        private void ToBattleDone(Packet send, bool result)
        {
            if (result)
            {
                List<HeroInfo> curDefender = GumuPage.selectDefender.heros;
                StaticData.currLevelData.SetMineralData(curDefender, GumuPage.selectMine.mineralId);

                //从选中的英雄里，保存下来一个新的英雄状态
                List<MineralAttackHero> modHeros = new List<MineralAttackHero>();
                foreach (int id in GetCurList())
                {
                    MineralAttackHero hero = new MineralAttackHero(id);
                    modHeros.Add(hero);
                }
                StaticData.PrepairPlayerHeros(modHeros);
                // One power is spent locally for each attack the server accepts.
                StaticData.userData.CurrentPower--;

                ManagerController.instance.UIToBattle();

                //刷新状态
                if (!GumuPage.selectMine.isTakeOver)
                {
                    GumuPage.selectMine.protectTime = ServerTimerTool.ServerTime.AddMinutes(10);
                }
            }
            else
            {
                // A failed reply clears the send guard so the player can press again.
                clickFlag = false;
            }            
        }
    }
}
