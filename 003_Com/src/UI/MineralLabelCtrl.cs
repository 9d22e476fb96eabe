/*
 * Fills a mine's info panel in one of three modes. InitNpcLabel hides the player row and shows
 * base earnings. InitPlayerLabel adds the team level. InitMineLabel shows earnings scaled by team
 * size. Each mode picks currency sprites from mine.mineType and writes a protection countdown from
 * mine.protectTime against server time. RefreshLabel rewrites only that countdown for the stored
 * mine: Defend mines get the hour-minute form and other types the minute-second form.
 */
using System;
using UnityEngine;
using Com.Cyvenex.H1.Communication;
using NetWork.Layer;

namespace UI
{
    public class MineralLabelCtrl : MonoBehaviour
    {
        public UILabel playerLabel;
        public UISprite playerGoldSpr;
        public UILabel playerNum;
        public UILabel earnLabel;
        public UISprite earnGoldSpr;
        public UILabel earnNum;
        public UILabel timeLabel;

        /// <summary>
        /// Set by each Init method; RefreshLabel returns early while it is still null.
        /// </summary>
        MineralInfo mine;
        //矿山战队的显示为空
        public void InitNpcLabel(MineralInfo mine)
        {
            this.mine = mine;
            // Only this mode null-checks the player-row fields, so it also works on panels without
            // that row; the other two modes write to them directly.
            if (playerLabel != null)
                playerLabel.gameObject.SetActive(false);
            if (playerGoldSpr != null)
                playerGoldSpr.gameObject.SetActive(false);
            if (playerNum != null)
                playerNum.gameObject.SetActive(false);
            earnLabel.text = LanguageTools.GetText(2510);
            earnNum.text = string.Format(LanguageTools.GetText(2511), mine.baseMoney);
            // A type code not listed here keeps the prefab's sprite. The third type sets a fixed
            // 50 by 50 size instead of the sprite's pixel size.
            if (mine.mineType == 88)
            {
                earnGoldSpr.spriteName = "UI_yinbi_little";
                earnGoldSpr.MakePixelPerfect();
            }
            else if (mine.mineType == 89)
            {
                earnGoldSpr.spriteName = "UI_yuanbao_little";
                earnGoldSpr.MakePixelPerfect();
            }
            else if (mine.mineType == 90)
            {
                earnGoldSpr.spriteName = "dahuandan";
                earnGoldSpr.width = 50;
                earnGoldSpr.height = 50;
            }
            SetDefendTime();
        }

        //空白矿山
        public void InitPlayerLabel(MineralInfo mine)
        {
            this.mine = mine;
            playerLabel.text = LanguageTools.GetText(2513);
            playerNum.text = string.Format(LanguageTools.GetText(2514), mine.teamLevel);
            earnLabel.text = LanguageTools.GetText(2510);
            earnNum.text = string.Format(LanguageTools.GetText(2511), mine.baseMoney);

            if (mine.mineType == 88)
            {
                playerGoldSpr.spriteName = "UI_yinbi_little";
                playerGoldSpr.MakePixelPerfect();

                earnGoldSpr.spriteName = "UI_yinbi_little";
                earnGoldSpr.MakePixelPerfect();
            }
            else if (mine.mineType == 89)
            {
                playerGoldSpr.spriteName = "UI_yuanbao_little";
                playerGoldSpr.MakePixelPerfect();

                earnGoldSpr.spriteName = "UI_yuanbao_little";
                earnGoldSpr.MakePixelPerfect();
            }
            else if (mine.mineType == 90)
            {
                playerGoldSpr.spriteName = "dahuandan";
                playerGoldSpr.width = 50;
                playerGoldSpr.height = 50;

                earnGoldSpr.spriteName = "dahuandan";
                earnGoldSpr.width = 50;
                earnGoldSpr.height = 50;
            }
            SetDefendTime();
        }

        /// <summary>
        /// Minute-second countdown. If protection has already ended, the label is hidden. With 90
        /// seconds left it shows the minute text for 1 and the second text for 30; under a minute
        /// it shows only the seconds. range.Minutes is only the minutes part, so 1 hour 5 minutes
        /// shows as 5 minutes.
        /// </summary>
        private void SetDefendTime()
        {
            if (mine.protectTime < ServerTimerTool.ServerTime)
            {
                timeLabel.gameObject.SetActive(false);
            }
            else
            {
                TimeSpan range = mine.protectTime - ServerTimerTool.ServerTime;
                string rangeString = string.Empty;
                if (range.TotalSeconds >= 60)
                {
                    rangeString = string.Format(LanguageTools.GetText(2521), range.Minutes) + string.Format(LanguageTools.GetText(2522), range.Seconds);
                }
                else
                {
                    rangeString = string.Format(LanguageTools.GetText(2522), range.Seconds);
                }
                timeLabel.text = string.Format(LanguageTools.GetText(2512), rangeString);
                timeLabel.gameObject.SetActive(true);

            }
        }

        //采集以后，显示最大采矿效率的队伍
        public void InitMineLabel(MineralInfo mine)
        {
            this.mine = mine;
            playerLabel.text = LanguageTools.GetText(2515);
            playerNum.text = string.Format(LanguageTools.GetText(2514), mine.teamLevel);

            // count takes the hero count of the last defender whose level equals the player's
            // level. With no match it stays 0 and the expected earnings show 0. For example,
            // baseMoney 20 with a 3-hero team shows 60.
            int count = 0;
            foreach (MineralDefender defender in mine.defenders)
            {
                if (defender.level == StaticData.userData.Level)
                {
                    count = defender.heros.Count;
                }
            }

            float max = mine.baseMoney * count;
            Debug.Log("InitPlayerLabel: " + max + "  = " + mine.baseMoney + " * " + count);
            earnLabel.text = LanguageTools.GetText(2516);
            earnNum.text = string.Format(LanguageTools.GetText(2511), max);

            if (mine.mineType == 88)
            {
                playerGoldSpr.spriteName = "UI_yinbi_little";
                playerGoldSpr.MakePixelPerfect();

                earnGoldSpr.spriteName = "UI_yinbi_little";
                earnGoldSpr.MakePixelPerfect();
            }
            else if (mine.mineType == 89)
            {
                playerGoldSpr.spriteName = "UI_yuanbao_little";
                playerGoldSpr.MakePixelPerfect();

                earnGoldSpr.spriteName = "UI_yuanbao_little";
                earnGoldSpr.MakePixelPerfect();
            }
            else if (mine.mineType == 90)
            {
                playerGoldSpr.spriteName = "dahuandan";
                playerGoldSpr.width = 50;
                playerGoldSpr.height = 50;

                earnGoldSpr.spriteName = "dahuandan";
                earnGoldSpr.width = 50;
                earnGoldSpr.height = 50;
            }
            // The label is switched on first because SetPlayerTime may switch it off again when
            // protection has ended.
            timeLabel.gameObject.SetActive(true);
            SetPlayerTime();
        }

        /// <summary>
        /// Hour-minute countdown. From 30 minutes up it shows the time left; from 60 minutes up
        /// that includes the hours part, so 95 minutes reads 1 hour and 35 minutes. Under 30
        /// minutes a fixed text replaces the time. range.Hours drops whole days, so 25 hours reads
        /// as 1 hour.
        /// </summary>
        private void SetPlayerTime()
        {
            if (mine.protectTime < ServerTimerTool.ServerTime)
            {
                timeLabel.gameObject.SetActive(false);
            }
            else
            {
                TimeSpan range = mine.protectTime - ServerTimerTool.ServerTime;
                if (range.TotalMinutes >= 30)
                {
                    string rangeString;
                    if (range.TotalMinutes >= 60)
                    {
                        rangeString = string.Format(LanguageTools.GetText(2520), range.Hours) + string.Format(LanguageTools.GetText(2521), range.Minutes);
                    }
                    else
                    {
                        rangeString = string.Format(LanguageTools.GetText(2521), range.Minutes);
                    }
                    timeLabel.text = string.Format(LanguageTools.GetText(2517), rangeString);
                }
                else
                {
                    timeLabel.text = LanguageTools.GetText(2518);
                }
            }
        }

        /// <summary>
        /// Earnings and sprites are not reread here, so a changed mine needs one of the Init
        /// methods called again.
        /// </summary>
        public void RefreshLabel()
        {
            if (mine == null)
            {
                return;
            }
            if (mine.MineType == MineralInfo.MineralType.Defend)
            {
                SetPlayerTime();

            }
            else
            {
                SetDefendTime();
            }
                
        }
    }
}
