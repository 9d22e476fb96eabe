/*
 * Shows and hides the rank-up reward popup using values held in StaticData. Closing zeroes those
 * values so they are not shown again.
 */
using UnityEngine;
using Com.Cyvenex.H1.Communication;
using NetWork.Layer;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Blo;

namespace UI
{
    public class PvpRankUpAward : MonoBehaviour
    {
        public TweenScale scaleTween;
        public UILabel rankUpLabel;
        public UILabel oldRankLabel;
        public UILabel newRankLabel;
        public UILabel rewardLabel;


        public void OpenRankUpAward()
        {
            scaleTween.ResetToBeginning();
            scaleTween.PlayForward();

            rankUpLabel.text = StaticData.rankUpValue.ToString();

            // The old rank is rebuilt as the current rank plus the climb. For example, arenaRank
            // 40 with rankUpValue 10 shows 50 as the old rank and 40 as the new one.
            oldRankLabel.text = (StaticData.arenaRank + StaticData.rankUpValue) + string.Empty;
            newRankLabel.text = "  " + StaticData.arenaRank;

            rewardLabel.text = StaticData.rankUpReward.ToString();
        }

        public void CloseRankUpAward()
        {
            scaleTween.PlayReverse();
            // The object is deactivated 0.3 seconds later so the reverse scale tween can play
            // first.
            Invoke("HideRankAward", 0.3f);

            StaticData.rankUpReward = 0;
            StaticData.arenaRank = 0;
            StaticData.rankUpValue = 0;
        }

        void HideRankAward()
        {
            gameObject.SetActive(false);
        }
    }
}
