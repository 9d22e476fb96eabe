using LitJson;
using UnityEngine;

namespace UI
{
    /// <summary>
    /// The recharge page: the recharge offers the begin-game reply gave (StaticData.rechargeList),
    /// one item each; a tap on one asks the platform to pay for it. The platform answers through
    /// LoginSDKCallBack (orderSuccess, orderFailed). Option type 0 opens the recharge tab, 1 the
    /// VIP tab; istopbarshow and issildershow "0" or missing hide the bars, as on GoldHand.
    /// </summary>
    public class ChargePage : Page
    {
        public GameObject chargeTab;
        public GameObject vipTab;
        public UILabel vipLabel;
        public UIGrid grid;
        // An item with the labels Name, Ruby and Cost.
        public GameObject itemPrefab;

        protected override void DoOpen()
        {
            m_ShowTop = m_Options.ContainsKey("istopbarshow") && m_Options["istopbarshow"] != "0";
            isShowSlider = m_Options.ContainsKey("issildershow") && m_Options["issildershow"] != "0";
            if (m_Options.ContainsKey("type") && m_Options["type"] == "1")
            {
                ShowVip();
            }
            else
            {
                ShowCharge();
            }
            vipLabel.text = StaticData.userData.VipLevel.ToString();

            for (int i = grid.transform.childCount - 1; i >= 0; i--)
            {
                Destroy(grid.transform.GetChild(i).gameObject);
            }
            // Items are named by their index in the list, which a tap reads back.
            for (int i = 0; i < StaticData.rechargeList.Count; i++)
            {
                RechargeItem recharge = StaticData.rechargeList[i];
                GameObject item = Instantiate(itemPrefab) as GameObject;
                item.name = i.ToString();
                item.transform.parent = grid.transform;
                item.transform.localScale = Vector3.one;
                item.SetActive(true);
                item.transform.Find("Name").GetComponent<UILabel>().text = recharge.dictType.Name;
                item.transform.Find("Ruby").GetComponent<UILabel>().text = recharge.dictType.RubyNum.ToString();
                item.transform.Find("Cost").GetComponent<UILabel>().text = recharge.dictType.CostMoney.ToString(System.Globalization.CultureInfo.InvariantCulture);
                UIEventListener.Get(item).onClick = OnClickItem;
            }
            grid.Reposition();
        }

        public void ShowCharge()
        {
            chargeTab.SetActive(true);
            vipTab.SetActive(false);
        }

        public void ShowVip()
        {
            chargeTab.SetActive(false);
            vipTab.SetActive(true);
        }

        private void OnClickItem(GameObject item)
        {
            RechargeItem recharge = StaticData.rechargeList[int.Parse(item.name)];
            JsonData order = new JsonData();
            order["productID"] = recharge.dictType.RTId.ToString();
            order["productName"] = recharge.dictType.Name;
            order["productPrice"] = recharge.dictType.CostMoney.ToString(System.Globalization.CultureInfo.InvariantCulture);
            order["productCount"] = "1";
            order["playerID"] = StaticData.userData.PlayerId.ToString();
            order["playerName"] = StaticData.userData.UserName;
            order["zoneID"] = NetManager.instance.zone_id.ToString();
            SDKTools.Call("pay", order.ToJson());
        }
    }
}
