/*
 * Page that hosts the union screens and picks between them. Refresh shows the member view
 * (GroupMainWindow) when the player is in a union and the join view (PartInGroupWindow) otherwise.
 * Opening the page refreshes at once from cached data, then asks the server for fresh union info
 * and refreshes again when it arrives.
 */
using UnityEngine;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.Communication;
using NetWork;
using Com.Cyvenex.H1.Communication.Model;

namespace UI
{
    public class GroupPage : Page
    {
        public GameObject groupContent;
        public GameObject partInGroupWindow;
	    // Use this for initialization
	    void Start () {
	        
	            
	    }
	
	    // Update is called once per frame
	    void Update () {
	
	    }

 

        protected override void DoOpen()
        {
            Refresh();
            UnionData.AskMyUnionInfo(new NetWork.Layer.HttpHandler(AskMyUnionInfoCallBack));
            //第一次打开联盟页面
            if (StaticData.userData.UserGuide.ShowedFlags[13] == false)
            {
               // Guide flag 13 is set the first time this page opens, and only then.
               StaticData.userData.UserGuide.SetIsShowed(13);
            }

        }

        protected override void DoClose()
        {
            // Sends guide progress to the server once a guide has been shown.
            if (StaticData.userData.UserGuide.IsShowed)
            {
                GuideManager.Instance.UpdateLevelIdToServer();
            }
        }

        void AskMyUnionInfoCallBack(NetWork.Layer.Packet pkt, bool isSuccess)
        {
            if (isSuccess)
            {
                SCAskUnionInfo msg = (SCAskUnionInfo)pkt.Pro;
                // The reply carries either the player's union or the no-union data, chosen by
                // whether isHaveUion is 1. A failed request leaves the cached view as it is.
                if (msg.isHaveUion == 1)
                    StaticData.unionData.SetUnionData(msg.unionShow);
                else
                    StaticData.unionData.SetUnionData(msg.noUnionShow);
                Refresh();
            }
        }

        public void Refresh()
        {
            if (StaticData.unionData.InMyUnion)
            {
                groupContent.SetActive(true);
                partInGroupWindow.SetActive(false);
                groupContent.GetComponent<GroupMainWindow>().Refresh();
            }
            else
            {
                groupContent.SetActive(false);
                partInGroupWindow.SetActive(true);
                partInGroupWindow.GetComponent<PartInGroupWindow>().Refresh();
            }
        }

    }
}
