/*
 * Fills one compact leaderboard row with rank, name, level and head sprite, with no special look
 * for top ranks. Like the big row, it keeps playerId so that a tap can look up the player.
 */
using UnityEngine;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.Blo;


namespace UI
{
    public class PvpPlayerRankItemSmall : MonoBehaviour
    {
        public GameObject rankLabel;
        public GameObject nameLabel;
        public GameObject levelLabel;
        public GameObject headSprite;

        public int playerId;

        /// <summary>
        /// The level text is PLId as a string, and the head sprite name comes from DictTeamHeadBlo
        /// by HPId.
        /// </summary>
        public void Init(PlayerInfoItem info, int rank)
        {
            playerId = (int)info.PId;
            Init(info.playerName, info.PLId + string.Empty, DictTeamHeadBlo.GetTeamHeadByTeamId(info.HPId), rank);
        }

        public void Init(string playerName, string level, string head, int rank)
        {
            rankLabel.GetComponent<UILabel>().text = rank + string.Empty;
            nameLabel.GetComponent<UILabel>().text = playerName;
            levelLabel.GetComponent<UILabel>().text = level;
            headSprite.GetComponent<UISprite>().spriteName = head;
        }
    }
}
