/*
 * Shows the arena rules panel with rewards. OpenIntroduce plays the open tweens and calls
 * InitData, and btnPanel appears only when the scale tween finishes. InitData fills the rank-range
 * tip and starts _SelectAwardList on ResourceManager. That coroutine fills the player's own
 * reward, with currencies in three labels and items in numbered icon slots, then six tier rows.
 */
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.DbModel;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace UI
{
    public class PvpIntroduce : MonoBehaviour
    {
        public TweenAlpha openday;
        public TweenScale tweenScale;
        public GameObject btnPanel;
        public UILabel exp_tip;
        public GameObject SelfAwards;
        public GameObject tipAnimation;
        public GameObject panel;
        public UILabel reward_tip;
        public GameObject[] Awards;
        public UILabel coin;
        public UILabel ruby;
        public UILabel exp;
        public UILabel[] reward_grade;
        public UISprite[] icons;
        public UISprite[] textback;
        public UILabel[] textname;
        public UILabel[] level_v;
        public UILabel[] nature;
        public UILabel[] getnum;
        public UISprite[] icon_cell1;
        public UISprite[] textback_cell1;
        public UISprite[] textback_cell2;
        public UISprite[] icons_cell2;
        public UILabel[] nature_cell2;
        public int showtCount;
        public List<DictArenaReward> rewards;
        /// <summary>
        /// Rank the cached rewards were loaded for.
        /// </summary>
        private int rewardsRank;

        IEnumerator _SelectAwardList()
        {
            // Rewards are loaded again whenever the arena rank differs from the one last loaded.
            if (rewards == null
                || rewards.Count == 0
                || rewardsRank != StaticData.ArenaRank)
            {
                rewards = DictArenaRewardBlo.GetArenaRewardList(StaticData.ArenaRank);
                rewardsRank = StaticData.ArenaRank;
            }
            // One frame passes before the labels are filled.
            yield return 1;
            int i = 0;
            int j = 0;
            foreach (DictArenaReward gain in rewards)
            {
                // ObjId of -1 marks a currency reward: prop 2 coin, 1 ruby, 27 exp; other ids
                // are items.
                if (gain.ObjId == -1)
                {
                    if (gain.PropId == 2)
                    {
                        coin.text = gain.ValNum.ToString();
                    }
                    if (gain.PropId == 1)
                    {
                        ruby.text = gain.ValNum.ToString();
                    }
                    if (gain.PropId == 27)
                    {
                        exp.text = gain.ValNum.ToString();
                    }
                }
                else
                {
                    // Items fill icons, reward_grade and textback in turn, indexed by j; the frame
                    // sprite name ends in the item quality.
                    UIEquipment equip = UIEquipment.GetEquipById((int)gain.ObjId);
                    icons[j].gameObject.SetActive(true);
                    icons[j].spriteName = equip.Icon;
                    this.reward_grade[j].text = gain.ValNum.ToString();
                    reward_grade[j].gameObject.SetActive(true);
                    textback[j].spriteName = "UI_weapon_kuang_" + (int)equip.quality;
                    textback[j].gameObject.SetActive(true);
                    j++;
                }
                i++;
            }
            i = 0;

            // Six tier rows, loaded with tier ids 1 to 6; one row is filled per frame.
            for (i = 0; i < 6; i++)
            {
                List<DictArenaReward> gain = DictArenaRewardBlo.GetArenaReward(i + 1);
                j = 0;

                foreach (DictArenaReward drp in gain)
                {
                    if (drp.ObjId == -1)
                    {
                        if (drp.PropId == 2)
                        {
                            level_v[i].text = drp.ValNum.ToString();
                        }
                        if (drp.PropId == 1)
                        {
                            nature[i].text = drp.ValNum.ToString();
                        }
                        if (drp.PropId == 27)
                        {
                            textname[i].text = drp.ValNum.ToString();
                        }
                    }
                    else
                    {
                        // Items alternate between a row's two cells, e.g. three items go to cell
                        // 1, cell 2, then cell 1 again, so the third replaces the first.
                        if (j % 2 == 0)
                        {
                            UIEquipment equip = UIEquipment.GetEquipById((int)drp.ObjId);
                            icon_cell1[i].gameObject.SetActive(true);
                            icon_cell1[i].spriteName = equip.Icon;
                            getnum[i].text = drp.ValNum.ToString();
                            getnum[i].gameObject.SetActive(true);
                            textback_cell1[i].spriteName = "UI_weapon_kuang_" + (int)equip.quality;
                            textback_cell1[i].gameObject.SetActive(true);
                        }
                        else
                        {
                            UIEquipment equip = UIEquipment.GetEquipById((int)drp.ObjId);
                            icons_cell2[i].gameObject.SetActive(true);
                            icons_cell2[i].spriteName = equip.Icon;
                            nature_cell2[i].text = drp.ValNum.ToString();
                            nature_cell2[i].gameObject.SetActive(true);
                            textback_cell2[i].spriteName = "UI_weapon_kuang_" + (int)equip.quality;
                            textback_cell2[i].gameObject.SetActive(true);
                        }
                        j++;
                    }
                }
                yield return 1;
            }
            yield return 1;
        }

        public void InitData()
        {
            ResourceManager.GetInstance().StartCoroutine(_SelectAwardList());
            // The tip takes the rank span that covers the player. Entries with Rank equal to
            // RankMax count as single-rank tiers and show "1 to RankMax". The first range entry
            // after a match ends the loop. If nothing covers the rank, the tip is left as it was.
            List<DictArenaReward> arankl = DictArenaRewardBlo.GetArenaRewardRank();
            string des = LanguageTools.GetText(1079);
            bool find = false;
            foreach (DictArenaReward arank in arankl)
            {
                // Example with entries (1,1), (2,2), (3,3), (4,10): rank 2 matches (2,2) and then
                // (3,3), giving "1 to 3" before (4,10) ends the loop; rank 7 gives "4 to 10".
                if (arank.Rank == arank.RankMax)
                {
                    if (StaticData.ArenaRank <= arank.RankMax)
                    {
                        this.reward_tip.text = string.Format(des, 1, arank.RankMax);
                        find = true;
                    }
                }
                else
                {
                    if (find)//如果已经找到则返回
                    {
                        break;
                    }
                    if (StaticData.ArenaRank <= arank.RankMax)
                    {
                        this.reward_tip.text = string.Format(des, arank.Rank, arank.RankMax);
                        break;
                    }
                }
            }
        }

        public void OpenIntroduce()
        {
            openday.PlayForward();
            tweenScale.PlayForward();
            // Registered on every open; OnFinishTween then shows btnPanel.
            tweenScale.SetOnFinished(OnFinishTween);
            InitData();
            // Hidden until the scale tween finishes.
            btnPanel.gameObject.SetActive(false);
            
        }

        public void CloseIntroduce()
        {
            openday.PlayReverse();
            tweenScale.PlayReverse();
            btnPanel.gameObject.SetActive(false);
        }

        public void OnFinishTween()
        {
            btnPanel.gameObject.SetActive(true);
        }
    }
}
