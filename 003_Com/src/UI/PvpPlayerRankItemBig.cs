/*
 * Fills one large leaderboard row, either from a player record or from plain display values. The
 * PlayerInfoItem overload stores the player id and forwards to the string overload, which chooses
 * between a rank icon and a numeric rank label. The stored playerId is what PvpRank.OnClickPlayer
 * reads when this row is tapped.
 */
using UnityEngine;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.Blo;

namespace UI
{
    public class PvpPlayerRankItemBig : MonoBehaviour
    {
        public const string RANK_TOP3_SPRITE = "UI_lunjian_paiming_";
        public const string RANK_NORMAL_SPRITE = "UI_9g_";
        public const string PALYER_BASE_SPRITE = "UI_9g_putong";

        public GameObject rankLabel;
        public GameObject rankIcon;
        public GameObject background;
        public GameObject nameLabel;
        public GameObject levelLabel;
        public GameObject headSprite;
        public int playerId;

        /// <summary>
        /// The level text is PLId converted to a string, and the head sprite name is looked up from
        /// HPId through DictTeamHeadBlo.
        /// </summary>
        public void Init(PlayerInfoItem info, int rank)
        {
            playerId = (int)info.PId;
            Init(info.playerName, info.PLId + string.Empty, DictTeamHeadBlo.GetTeamHeadByTeamId(info.HPId), rank);
        }

        public void Init(string playerName, string level, string head, int rank)
        {
            // Ranks of 3 and below get an icon whose sprite name is the prefix plus the rank, so
            // rank 2 gives RANK_TOP3_SPRITE + "2", and a matching background. The numeric label is
            // hidden in that case but is still filled below.
            if (rank <= 3)
            {
                rankLabel.SetActive(false);
                rankIcon.SetActive(true);
                rankIcon.GetComponent<UISprite>().spriteName = RANK_TOP3_SPRITE + rank;
                background.GetComponent<UISprite>().spriteName = RANK_NORMAL_SPRITE + rank;
            }
            else
            {
                rankLabel.SetActive(true);
                rankIcon.SetActive(false);
                background.GetComponent<UISprite>().spriteName = PALYER_BASE_SPRITE;
            }
            rankLabel.GetComponent<UILabel>().text = rank + string.Empty;
            nameLabel.GetComponent<UILabel>().text = playerName;
            levelLabel.GetComponent<UILabel>().text = level;
            headSprite.GetComponent<UISprite>().spriteName = head;
        }
    }
}
