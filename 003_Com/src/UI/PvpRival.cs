/*
 * Plain data holder for one PvP opponent: rank, level, headPhotoId, fight power, hero count, VLId,
 * player id and name.
 */
using UnityEngine;

namespace UI
{
    public class PvpRival : MonoBehaviour
    {
        public int rank;
        public int level;
        public int headPhotoId;
        public int fightPower;
        public int heroCount;
        public int VLId;

        public long playerId;
        public string playerName;
    }
}
