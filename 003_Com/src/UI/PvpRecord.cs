/*
 * Drives the PvP battle record panel. Opening requests the report list and plays the open tweens.
 * The reply callback stores the reports and rebuilds the grid in a coroutine, with one
 * PvpRecordItem per report. Closing only reverses the tweens and asks RedPointDisplay to recheck,
 * and the rows stay in place until the next rebuild clears them. The two share handlers only show
 * a popup text box.
 */
using UnityEngine;
using System.Collections.Generic;
using Com.Cyvenex.H1.Communication;
using NetWork.Layer;
using UI;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.DbModel;

namespace UI
{
    public partial class PvpRecord : MonoBehaviour
    {
        public TweenAlpha alphaTween;
        public TweenScale scaleTween;
        public PvpRecordItem recordItemPrefab;
        public UIGrid recordGrid;

        public List<ArenaReportItem> reportItems;

        public void OpenRecord()
        {
            // The request is sent before the tweens start, and the list fills in whenever the
            // reply arrives.
            GetPvpRecord();
            alphaTween.PlayForward();
            scaleTween.PlayForward();
        }
        public void CloseRecord()
        {
            alphaTween.PlayReverse();
            scaleTween.PlayReverse();
            RedPointDisplay.InquiryDisplayRedPoint();
        }

        public void OnClickSharedToPublic()
        {
            BoxManager.CreatePopupTextBox("分享到公会未开放");
        }

        public void OnClickSharedToWorld()
        {
            BoxManager.CreatePopupTextBox("分享到世界未开放");
        }

        /// <summary>
        /// Rebuilds the list with one row per report, one row per frame.
        /// </summary>
        System.Collections.IEnumerator _InitData()
        {
            // Old rows are cleared at the start of each rebuild, because closing the panel leaves
            // them in place.
            foreach (Transform iter in recordGrid.GetChildList())
            {
                Destroy(iter.gameObject);
            }
            foreach (ArenaReportItem item in reportItems)
            {
                GameObject go = Instantiate(recordItemPrefab.gameObject) as GameObject;
                go.transform.parent = recordGrid.transform;
                go.transform.localScale = Vector3.one;
                go.SetActive(true);
                // Each report hands its player info and its report entry to the row.
                go.GetComponent<PvpRecordItem>().Init(item.playerInfoItem, item.playerArenReports);
                yield return 1;
            }
            recordGrid.repositionNow = true;
        }

        public void GetPvpRecord()
        {
            CSGetArenaReport request = new CSGetArenaReport();
            NetManager.instance.SendHttp(10100, request, GetPvpRecordCallback, true);
        }

        public void GetPvpRecordCallback(NetWork.Layer.Packet packet, bool success)
        {
            if (success)
            {
                SCGetArenaReport response = (SCGetArenaReport)packet.Pro;
                reportItems = response.arenaReportItems;
                // As in PvpRank, the coroutine runs on the ResourceManager instance and not on
                // this panel.
                ResourceManager.GetInstance().StartCoroutine(_InitData());
            }
        }
    }
}
