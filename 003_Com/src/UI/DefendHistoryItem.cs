/*
 * Shows the opposing defender's heroes before a mineral challenge and updates their health between
 * fights. MineralDefendEnemy builds one MDHeroUIItem for each hero in the inherited m_kMD data,
 * lays them out in a row, and keeps them in a list. RefreshUI later copies spare HP from
 * GumuPage.selectDefender onto those cards by index. It also shows or hides a hint background
 * depending on whether the battle is over. GoSelectHero hands control to the inherited controller
 * to start the fight.
 */
using UnityEngine;
using System.Collections.Generic;

using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.Communication.Model;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Blo;
using Mineral.FSM;
using DictHero = Com.Cyvenex.H1.DbModel.DictHero;
using InstPlayerHero = Com.Cyvenex.H1.DbModel.InstPlayerHero;

namespace UI
{
    public class MDHeroUIItem : TemplateIcon
    {
        public UILabel levelLabel;
        public UIGrid grid;
        public GameObject perfab_stars;

        public UIAtlas AtlasHero;
        public UIAtlas AtlasHeroFrame;

        public UISlider slider;

        /// <summary>
        /// hide turns off the HP slider. hp is a percentage, so 40 gives a slider value of 0.4.
        /// </summary>
        public void InitUI(bool hide, InstPlayerHero hero, float hp)
        {
            slider.gameObject.SetActive(!hide);
            slider.sliderValue = hp / 100;

            int heroQuality = DictHeroQualityBlo.GetDictHeroQualityById( hero.HQId );
            DictHero dict = DictHeroDataBlo.GetDictHeroByHeroId(hero.HeroId);

            // Type ids of zero or below use AtlasHero, and positive ones use AtlasHeroFrame.
            if (dict.TypeClassId.Value <= 0)
            {
                avatar.atlas = AtlasHero;
            }
            else
            {
                avatar.atlas = AtlasHeroFrame;
            }

            Init(UIHero.HeroFrameName( heroQuality ), dict.ResourceName);

            levelLabel.text = DictHeroLevelDataBlo.GetDictHeroLevelById(hero.LevelId).ToString();
            int starLevel = DictStarDataBlo.GetDictHeroStarById(hero.StartId);
            perfab_stars.transform.localPosition = Vector3.zero;
            // Adds one less than starLevel copies, so a three-star hero gets two copies and a
            // one-star hero gets none.
            for (int i = 1; i < starLevel; i++)
            {
                GameObject trainObj = Instantiate(perfab_stars) as GameObject;
                trainObj.transform.parent = grid.transform;
                trainObj.transform.localScale = Vector3.one;
                trainObj.transform.localPosition = Vector3.zero;
            }
            grid.repositionNow = true;
        }

        public void Refresh(float hp)
        {
            slider.sliderValue = hp / 100;
        }
    }

    public class MineralDefendEnemy : MineralDefendUIBase
    {
        public GameObject showHide;    ///<隐藏或显示提示背景
        
        /// <summary>
        /// 对手当前出场Item组
        /// </summary>
        private List<GameObject> heroItemList = new List<GameObject>();

        /// <summary>
        /// 初始化英雄列表
        /// </summary>
        protected override void InitHeroUI()
        {
            // Drops references from an earlier build so the indices used in RefreshUI match this
            // build.
            heroItemList.Clear();

            int index = 0;
            // Stays true when there are no heroes, so an empty team also hides the hint
            // background.
            bool isAllDead = true;
            foreach (var item in m_kMD.heros)
            {
                InstPlayerHero hero = ProtoToModel.toInstPlayerHero(item.instPlayerHeros);

                GameObject go = Instantiate(m_preHero) as GameObject;
                go.transform.parent = m_goFighters.transform;
                go.transform.localScale = Vector3.one;
                // Cards sit 110 units apart on x, so the third hero is at x = 220.
                go.transform.localPosition = new Vector3(index * 110, 0, 0);
                index++;
                go.name = hero.HeroId.ToString();
                go.GetComponent<MDHeroUIItem>().InitUI(false, hero, item.spareHP);
                if (item.spareHP > 0)
                {
                    isAllDead = false;
                }

                heroItemList.Add(go);
            }

            if (isAllDead)
            {
                showHide.SetActive(false);
            }
            else
            {
                showHide.SetActive(true);
            }
        }

        /// <summary>
        /// 立即挑战
        /// </summary>
        public void GoSelectHero()
        {
            m_kMC.EnterToBattle();
        }

        /// <summary>
        /// 刷新UI
        /// </summary>
        public override void RefreshUI()
        {
            // Cards are matched to selectDefender heroes by index, so both lists must keep heroes
            // in the same order. The loop stops at the shorter list.
            for (int i = 0; i < GumuPage.selectDefender.heros.Count && i < heroItemList.Count; i++)
            {
                heroItemList[i].GetComponent<MDHeroUIItem>().Refresh(GumuPage.selectDefender.heros[i].spareHP);
            }

            // Here the hint depends on BattleOver, while InitHeroUI decides from spare HP.
            if (GumuPage.selectDefender.BattleOver())
                showHide.SetActive(false);
            else
                showHide.SetActive(true);
        }
    }
}
