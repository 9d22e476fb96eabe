/*
 * Shows the list of past defences and lets the player act on each entry. DefendHistory spawns one
 * DefendHistoryItem for each server history entry. It keeps the MineralShowHistory that opened it
 * so Close can notify it. Each item shows the result, the attacker, the mineral name and how long
 * ago the fight was. It offers two server requests. Claiming power adds the returned amount to the
 * player's data and shows a popup. Viewing details opens a MineralDataUI window with the returned
 * fight records.
 */
using UnityEngine;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Blo;
using Mineral.FSM;
using NetWork.Layer;

namespace UI
{
    public class DefendHistory : MonoBehaviour
    {
        /// <summary>
        /// Only Init sets this field. Close calls into it, so calling Close before Init throws a
        /// NullReferenceException.
        /// </summary>
        private MineralShowHistory owner;

        public GameObject Item;
        public SimpleGrid grid;

        public void Init(SCViewDefendHistory msg , MineralShowHistory o )
        {
            owner = o;

            foreach (var item in msg.historyList)
            {
                GameObject go = Instantiate( Item ) as GameObject;
                grid.AddChild( go );
                go.GetComponent<DefendHistoryItem>().Init( item );
            }
        }

        public void Close()
        {
            // The owner is notified before this object is destroyed.
            owner.CloseHisPage();
            Destroy( gameObject );
        }
    }

    public class DefendHistoryItem : MonoBehaviour
    {
        /// <summary>
        /// Kept so the reward and detail requests can send this entry's DHId and check its reward
        /// state.
        /// </summary>
        private MineralHistory message;
        
        public UISprite Background;
        public UILabel attackName;
        public UILabel mineralLabel;
        public UILabel TimeLabel;
        public GameObject GetRewardButton;

        public void Init(MineralHistory msg)
        {
            message = msg;

            // A fightState of 1 shows the lose background, and every other value shows the win
            // background.
            if( message.fightState == 1 )
            {
                Background.spriteName = "UI_lunjian_lose";
            }
            else
            {
                Background.spriteName = "UI_lunjian_win";
            }

            // Only a rewardState of 0 shows the claim button, and GetPower applies the same test.
            if (msg.rewardState == 0)
                GetRewardButton.SetActive(true);
            else
                GetRewardButton.SetActive( false );

            attackName.text = msg.attName;
            // The value is treated as milliseconds. For example, 150000 falls in the minutes
            // branch and shows 2 after integer division.
            long t = msg.beforeHours;

            // Negative ages show nothing. Under one minute shows seconds, under one hour shows
            // minutes, and anything longer shows whole hours.
            if (t < 0)
            {
                TimeLabel.text = string.Empty;
            }
            else if (t < 60 * 1000)
            {
                long seconds = t / 1000;
                TimeLabel.text = string.Format(LanguageTools.GetText(2503), seconds);
            }
            else if (t < 60 * 60 * 1000)
            {
                long minutes = t / (60 * 1000);
                TimeLabel.text = string.Format(LanguageTools.GetText(2504), minutes);
            }
            else
            {
                long hours = t / (60 * 60 * 1000);
                TimeLabel.text = string.Format(LanguageTools.GetText(2505), hours);
            }


            string mineralName1 = DictMineralBlo.GetMineralByMId(msg.MId).MName;
            // An empty mineral name clears the label instead of being formatted into the template.
            if (string.IsNullOrEmpty(mineralName1))
            {
                mineralLabel.text = string.Empty;
            }
            else
            {
                mineralLabel.text = string.Format(LanguageTools.GetText(2506), mineralName1);
            }
        }

        public void GetPower()
        {
            // Ignores clicks once the entry's reward state is non-zero.
            if( message.rewardState != 0 )
            {
                return;
            }

            AskPower();
        }

        private void AskPower()
        {
            CSGetDefendPower csmsg = new CSGetDefendPower();
            csmsg.DHId = message.DHId;
            // The reply is handled by AskPowerDone.
            NetManager.instance.SendHttp(10148, csmsg, AskPowerDone, true);
        }

        private void AskPowerDone(Packet pkt, bool isSuccess)
        {
            if (isSuccess)
            {
                SCGetDefendPower sc = pkt.Pro as SCGetDefendPower;
                // The amount added is whatever the server returns.
                int num = sc.addNum;

                // 加自己体力
                StaticData.userData.AddPower(num);

                // The popup prefab is loaded by resource path and placed under the page manager's
                // object with unit scale and zero offset.
                GameObject bo = Instantiate(Resources.Load("UI/Gumu/GetPower")) as GameObject;
                bo.transform.parent = PageManager.GetInstance().transform;
                bo.transform.localScale = Vector3.one;
                bo.transform.localPosition = Vector3.zero;
                bo.GetComponent<MineralGetPower>().Init(num);
            }

            // The claim button is hidden after any reply, whether the request succeeded or failed.
            GetRewardButton.SetActive(false);
        }


        public void ShowHistoryDetail()
        {
            AskHistory();
        }

        private void AskHistory()
        {
            CSViewDefendHistoryDetail csmsg = new CSViewDefendHistoryDetail();
            csmsg.DHId = message.DHId;
            NetManager.instance.SendHttp(10146, csmsg, AskHistoryDone, true);
        }

        private void AskHistoryDone(Packet pkt, bool isSuccess)
        {
            // The detail window opens only on success. A failed reply leaves the screen unchanged.
            if (isSuccess)
            {
                SCViewDefendHistoryDetail msg = pkt.Pro as SCViewDefendHistoryDetail;
                GameObject dataobj = Instantiate(Resources.Load("UI/Gumu/DefendData")) as GameObject;
                dataobj.transform.parent = PageManager.GetInstance().transform;
                dataobj.transform.localScale = Vector3.one;
                dataobj.transform.localPosition = Vector3.zero;
                // MineralDataUI.Init numbers the fights in the order the server sent them.
                dataobj.GetComponent<MineralDataUI>().Init(msg.detailList);
            }
        }
    }
}
