/*
 * Drives the PvP leaderboard panel. Opening plays the fade and scale tweens and asks the server
 * for the rank list. The reply callback stores that list and starts a coroutine that spawns the
 * rows: rank 3 and below go into bigGrid as PvpPlayerRankItemBig, and the rest go into smallGrid
 * as PvpPlayerRankItemSmall. Closing reverses the tweens and destroys every spawned row, so each
 * opening rebuilds the list from a fresh request. Tapping a row passes its playerId to the rival
 * popup.
 */
using UnityEngine;
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Communication;

namespace UI
{
    public partial class PvpRank : MonoBehaviour
    {
        public TweenAlpha alphaTween;
        public TweenScale scaleTween;
        public PvpPlayerRankItemBig bigItemPrefab;
        public PvpPlayerRankItemSmall smallItemPrefab;
        public UIGrid bigGrid;
        public UIGrid smallGrid;

        public List<PlayerInfoItem> playerInfos;
        public PvpRivalPopup rivalPopup;

        public void Init()
        {
            AskRankList();
        }

        private void AskRankList()
        {
            CSGetRankInfo request = new CSGetRankInfo();
            // The reply arrives later through AskRankListCallback, and no rows are spawned until
            // then.
            NetManager.instance.SendHttp(10098, request, AskRankListCallback, true);
        }

        private void AskRankListCallback(NetWork.Layer.Packet packet, bool success)
        {
            if (success)
            {
                SCGetRankInfo response = (SCGetRankInfo)packet.Pro;
                playerInfos = response.playerInfos;
                // The coroutine runs on the ResourceManager instance instead of this component, so
                // deactivating this panel's object does not stop it.
                ResourceManager.GetInstance().StartCoroutine(_InitData());
            }
        }

        /// <summary>
        /// The top three places get big rows, the others small rows, one row per frame.
        /// </summary>
        System.Collections.IEnumerator _InitData()
        {
            foreach (PlayerInfoItem info in playerInfos)
            {
                GameObject go;
                if (info.rank <= 3)
                {
                    go = Instantiate(bigItemPrefab.gameObject) as GameObject;
                    go.transform.parent = bigGrid.transform;
                    go.GetComponent<PvpPlayerRankItemBig>().Init(info, info.rank);
                }
                else
                {
                    go = Instantiate(smallItemPrefab.gameObject) as GameObject;
                    go.transform.parent = smallGrid.transform;
                    go.GetComponent<PvpPlayerRankItemSmall>().Init(info, info.rank);
                }
                go.transform.localScale = Vector3.one;
                go.SetActive(true);
                // The grids are repositioned only after the last row, so rows can sit unarranged
                // while the loop is still running.
                yield return 1;
            }
            // Setting repositionNow asks each UIGrid to lay out its children on its next update.
            bigGrid.repositionNow = true;
            smallGrid.repositionNow = true;
        }

        public void ClosePvpRank()
        {
            alphaTween.PlayReverse();
            scaleTween.PlayReverse();
            // The rows are destroyed at once, while the reverse tweens are still playing.
            DestoryGridData();
        }

        private void DestoryGridData()
        {
            foreach (Transform iter in bigGrid.GetChildList())
            {
                Destroy(iter.gameObject);
            }
            foreach (Transform iter in smallGrid.GetChildList())
            {
                Destroy(iter.gameObject);
            }
        }

        public void OpenPvpRank()
        {
            alphaTween.PlayForward();
            scaleTween.PlayForward();
            Init();
        }

        public void OnClickPlayer(GameObject item)
        {
            // Any row without a PvpPlayerRankItemBig is read as a PvpPlayerRankItemSmall. The id
            // was narrowed to int from PId when the row was filled, and it is widened back to long
            // for the popup.
            int id = item.GetComponent<PvpPlayerRankItemBig>() != null ? item.GetComponent<PvpPlayerRankItemBig>().playerId : item.GetComponent<PvpPlayerRankItemSmall>().playerId;
            rivalPopup.OnOpenPvpRivalPopup(id);
        }
    }
}
