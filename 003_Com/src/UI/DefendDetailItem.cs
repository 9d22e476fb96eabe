/*
 * Builds the detail view for a mineral defence history. MineralDataUI.Init spawns one
 * DefendDetailItem for each fight record and numbers them from 1. Each DefendDetailItem fills in
 * the attacker and defender headers and the result sprites, then spawns up to five
 * DefendDetailHeroItem cards per side. Each card uses the ids in HeroInfo to look up art, quality
 * frame, level and star count. It then shows either HP and power bars or a dead marker. Data only
 * flows down, from the server detail list to the cards.
 */
using UnityEngine;
using System.Collections.Generic;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.Blo;
using Mineral.FSM;

namespace UI
{
    public class DefendDetailHeroItem : TemplateIcon
    {
        public UILabel levelLabel;
        public UIGrid grid;
        public GameObject perfab_star;

        public GameObject showDead;

        public UILabel isDead;
        public GameObject hpBg;

        public UISlider HP;
        public UISlider Power;

        public UIAtlas AtlasHero;
        public UIAtlas AtlasHeroFrame;

        /// <summary>
        /// 初始化资源
        /// </summary>
        public void Init( HeroInfo heroInfo )
        {
            // The icon resource and the atlas both come from the hero's dictionary entry. A type
            // of zero or below uses AtlasHero, and any positive type uses AtlasHeroFrame.
            string resource_name = DictHeroDataBlo.GetDictHeroByHeroId(heroInfo.instPlayerHeros.HeroId).ResourceName;
            int type = DictHeroDataBlo.GetHeroTypeByResourcesName(resource_name);

            if(type <= 0)
            {
                avatar.atlas = AtlasHero;
            }
            else
            {
                avatar.atlas = AtlasHeroFrame;
            }

            Init( UIHero.HeroFrameName(Com.Cyvenex.H1.Blo.DictHeroQualityBlo.GetDictHeroQualityById(heroInfo.instPlayerHeros.HQId)),
                  resource_name );

            levelLabel.text = DictHeroLevelDataBlo.GetDictHeroLevelById(heroInfo.instPlayerHeros.LevelId).ToString();
            // The star id is turned into a star count, and SetStar builds the star row from that
            // count.
            int starlevel = DictStarDataBlo.GetDictHeroStarById(heroInfo.instPlayerHeros.StartId);
            SetStar( starlevel );

            // A hero with zero or negative spare HP gets the dead marker and loses the bars. The
            // living branch never turns showDead off, so it keeps whatever state the prefab gave
            // it.
            if (heroInfo.spareHP <= 0)
            {
                hpBg.SetActive(false);
                showDead.SetActive(true);
            }
            else
            {
                hpBg.SetActive(true);
                // Spare HP and power are read as percentages, so a spareHP of 75 gives a slider
                // value of 0.75.
                HP.sliderValue = heroInfo.spareHP * 0.01f;
                Power.sliderValue = heroInfo.sparePower * 0.01f;
            }
        }

        private void SetStar(int star)
        {
            // The loop starts at 1, so a star count of 3 makes two copies and a count of 0 or 1
            // makes none.
            for (int i = 1; i < star; i++)
            {
                GameObject trainObj = Instantiate(perfab_star) as GameObject;
                trainObj.transform.parent = grid.transform;
                // Scale is set after reparenting because assigning a parent keeps world scale,
                // which would otherwise change the copy's local scale.
                trainObj.transform.localScale = perfab_star.transform.localScale;
            }
            // Asks the grid to lay out the new children on its next update.
            grid.repositionNow = true;
        }

       
    }

    /// <summary>
    /// One row of the fight detail list. Init is meant to run once after instantiation, because the
    /// hero cards it creates are added to the side containers without clearing them first.
    /// </summary>
    public class DefendDetailItem : MonoBehaviour
    {
        const string WIN = "UI_lunjian_win";
        const string LOSE = "UI_lunjian_lose";

        public GameObject heroItem;
        
        /// <summary>
        /// 第几场战斗
        /// </summary>
        public UILabel onWayLabel;

        /// <summary>
        /// 进攻方
        /// </summary>
        public UISprite attackHead;
        /// <summary>
        /// 进攻方Id
        /// </summary>
        public UILabel attackId;
        /// <summary>
        /// 进攻方名称
        /// </summary>
        public UILabel attackName;
        /// <summary>
        /// 进攻方训练师英雄列表
        /// </summary>
        public Transform attackAtlas;
        /// <summary>
        /// 进攻方胜负状态
        /// </summary>
        public UISprite attackWin;

        /// <summary>
        /// 防守方
        /// </summary>
        public UISprite defendHead;
        /// <summary>
        /// 防守方Id
        /// </summary>
        public UILabel defendId;
        /// <summary>
        /// 防守方名称
        /// </summary>
        public UILabel defendName;
        /// <summary>
        /// 防守方详细
        /// </summary>
        public Transform defendAtltas;
        /// <summary>
        /// 防守方胜负状态
        /// </summary>
        public UISprite defendWin;

        /// <summary>
        /// 战斗中英雄显示位置
        /// </summary>
        private Vector3[] posForHero = new Vector3[]
        { 
            new Vector3( 0f, 0f),
            new Vector3(90f, 0f ),
            new Vector3(180f, 0f),
            new Vector3(270f, 0f),
            new Vector3(360f, 0f)
        };

        /// <summary>
        /// 初始化
        /// </summary>
        public void Init(MineralHistoryDetail detail , int step)
        {
            onWayLabel.text = step.ToString();

            SetResult(detail.fightState);

            SetAttacker( detail.records.attacker);

            SetDefender( detail.records.defender );
        }

        /// <summary>
        /// A state of 1 gives the attacker the win sprite and the defender the lose sprite, and 2
        /// does the reverse. Any other value leaves both sprites unchanged.
        /// </summary>
        private void SetResult( int fightState )
        {
            // 1失败  2胜利
            if (fightState == 1)
            {
                attackWin.spriteName = WIN;
                defendWin.spriteName = LOSE;
            }
            else if( fightState == 2)
            {
                attackWin.spriteName = LOSE;
                defendWin.spriteName = WIN;
            }
        }

        private void SetAttacker(PlayerFightingObj obj)
        {
            attackId.text = obj.instPlayers.PLId.ToString();
            attackName.text = obj.instPlayers.NickName;
            attackHead.spriteName = DictPlayerInfoBlo.GetHeadPhotoResourceNameByHPId( obj.instPlayers.HPId );

            // Capped at five because posForHero has five slots, 90 units apart on x. A sixth index
            // would run past the array, so extra heroes are not shown.
            for (int i = 0; i < obj.heroInfos.Count && i < 5; i++)
            {
                GameObject go = Instantiate(heroItem) as GameObject;
                go.transform.parent = attackAtlas;
                // Scale and position are set after reparenting, so they apply in the side
                // container's local space.
                go.transform.localScale = Vector3.one;
                go.transform.localPosition = posForHero[i];

                // The heroItem prefab must have a DefendDetailHeroItem component, otherwise
                // GetComponent returns null and this call throws.
                go.GetComponent<DefendDetailHeroItem>().Init( obj.heroInfos[i] ); 

            }
        }

        private void SetDefender( PlayerFightingObj obj)
        {
            defendId.text = obj.instPlayers.PLId.ToString();
            defendName.text = obj.instPlayers.NickName;
            defendHead.spriteName = DictPlayerInfoBlo.GetHeadPhotoResourceNameByHPId(obj.instPlayers.HPId);

            // Same five-slot layout as SetAttacker, placed under the defender container.
            for (int i = 0; i < obj.heroInfos.Count && i < 5; i++)
            {
                GameObject go = Instantiate(heroItem) as GameObject;
                go.transform.parent = defendAtltas;
                go.transform.localScale = Vector3.one;
                go.transform.localPosition = posForHero[i];

                go.GetComponent<DefendDetailHeroItem>().Init(obj.heroInfos[i]); 
            }
        }
    }

    public class MineralDataUI : MonoBehaviour
    {
        public SimpleGrid grid;
        public GameObject detailItem;

        /// <summary>
        /// 初始化
        /// </summary>
        public void Init(List<MineralHistoryDetail> details)
        {
            // Step labels start at 1, so the third detail in the list is labelled 3. An empty list
            // creates no rows.
            int step = 1;
            foreach (var detail in details)
            {
                GameObject go = Instantiate(detailItem) as GameObject;
                grid.AddChild(go);
                go.transform.localScale = Vector3.one;
                go.GetComponent<DefendDetailItem>().Init(detail, step);
                step++;
            }
        }

        public void Close()
        {
            // Unity destroys the window object at the end of the current frame.
            Destroy(gameObject);
        }
    }
}
