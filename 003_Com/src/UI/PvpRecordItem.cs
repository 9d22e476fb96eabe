/*
 * Renders one battle record row. The report overload works out, from the local player's side in
 * the fight, whether it counts as a win and how many places the rank moved. It then converts the
 * attack time, stores the report id and forwards to the display overload. That overload toggles
 * the win/lose and up/down markers, fills the labels and writes a relative time in days, hours or
 * minutes. The replay button sends the stored reportId to PvpReplay, and the share button opens
 * the PvpSharedDialog.
 */
using UnityEngine;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.DbModel;
using UI;
using Com.Cyvenex.H1.Communication.Model;
using InstPlayerArenReport = Com.Cyvenex.H1.Communication.InstPlayerArenReport;

namespace UI
{
    public class PvpRecordItem : MonoBehaviour
    {
        public GameObject winObject;
        public GameObject loseObject;
        public GameObject rankUpObject;
        public GameObject rankDownObject;
        public UISprite headSprite;
        public UILabel nameLabel;
        public UILabel rankChangeLabel;
        public UILabel timeLabel;
        public PvpSharedDialog sharedDialog;

        public string daysAgoFormat;
        public string hoursAgoFormat;
        public string minutesAgoFormat;
        public PvpReplay replay;
        public UILabel levelLabel;

        public long reportId;



        public void Init(PlayerInfoItem playerInfo, InstPlayerArenReport report)
        {
            string headSpriteName = DictTeamHeadBlo.GetTeamHeadByTeamId(playerInfo.HPId);
            bool state = false;
            int changeRank = 0;
            // When the local player is the attacker, an AttackState of "1" counts as a win; when
            // the local player was attacked, "0" does. If the player matches neither id, the row
            // shows a loss with no rank change.
            if (StaticData.userData.PlayerId == report.AttackPId)
            {
                if (report.AttackState.Equals("1"))
                {
                    state = true;
                }
                changeRank = report.AttackAfterRank - report.AttackBeforeRank;
            }
            else if (StaticData.userData.PlayerId == report.AttackedPId)
            {
                if (report.AttackState.Equals("0"))
                {
                    state = true;
                }
                changeRank = report.AttackedAfterRank - report.AttackedBeforeRank;
            }
            // Only the size of the move is kept, and the win/lose markers show its direction. For
            // example, a before rank of 12 and an after rank of 9 give 3.
            changeRank = Mathf.Abs(changeRank);
            System.DateTime dateTime = ServerTimerTool.Java2CSTime(report.AttackTime);

            reportId = report.PARId;

            Init(headSpriteName, playerInfo.playerName, changeRank, dateTime, state, playerInfo.PLId);
        }

        public void Init(string head, string playerName, int changeRank, System.DateTime attackTime, bool isWin, int level)
        {
            // Winning rows show the rank-up marker, and losing rows show the rank-down marker.
            if (isWin)
            {
                winObject.SetActive(true);
                loseObject.SetActive(false);
                rankUpObject.SetActive(true);
                rankDownObject.SetActive(false);
            }
            else
            {
                winObject.SetActive(false);
                loseObject.SetActive(true);
                rankUpObject.SetActive(false);
                rankDownObject.SetActive(true);
            }
            levelLabel.text = level.ToString();
            headSprite.spriteName = head;
            nameLabel.text = playerName;
            rankChangeLabel.text = changeRank + string.Empty;
            // A change of zero hides the number and both arrow markers.
            if (changeRank == 0)
            {
                rankChangeLabel.gameObject.SetActive(false);
                rankUpObject.gameObject.SetActive(false);
                rankDownObject.gameObject.SetActive(false);
            }

            // The three formats are reloaded from LanguageTools on every call, so any values set
            // on these fields beforehand are replaced.
            minutesAgoFormat = LanguageTools.GetText(1091);
            hoursAgoFormat = LanguageTools.GetText(1092);
            daysAgoFormat = LanguageTools.GetText(1093);

            System.DateTime dateTime = ServerTimerTool.ServerTime;
            System.TimeSpan timeSpan = dateTime - attackTime;
            int days = timeSpan.Days;
            int hours = timeSpan.Hours;
            int minutes = timeSpan.Minutes;

            // Only the largest non-zero unit is shown, so a gap of 1 day 5 hours shows 1 day. A
            // gap under one minute matches no branch and leaves the label's existing text.
            if (days > 0)
            {
                timeLabel.text = string.Format(daysAgoFormat, days);
            }
            else if (hours > 0)
            {
                timeLabel.text = string.Format(hoursAgoFormat, hours);
            }
            else if (minutes > 0)
            {
                timeLabel.text = string.Format(minutesAgoFormat, minutes);
            }
        }

        public void OpenSharedDialog()
        {
            if (!sharedDialog.gameObject.activeSelf)
            {
                sharedDialog.gameObject.SetActive(true);
            }
            sharedDialog.Open();
        }

        public void OnReplayClick()
        {
            replay.OnSendReplay(reportId);
        }
    }
}
