/*
 * Handles the popup that buys extra arena attacks. Init shows the price and remembers the owning
 * page, and OnBuyCount sends the purchase. On success the callback charges the remembered price,
 * counts the purchase, makes the page fightable and asks the arena for fresh state.
 */
using Com.Cyvenex.H1.Communication;
using NetWork.Layer;
using UnityEngine;

namespace UI
{
    public class PvpBuyCount : MonoBehaviour
    {
        public TweenAlpha tween;
        public TweenScale tweenScale;
        public UILabel count;
        public int diamond;
        public Pvp pvp;

        public void Init(int Ruby, Pvp pvps)
        {
            gameObject.SetActive(true);
            count.text = "x" + Ruby;
            Open();
            pvp = pvps;
            // Stored after Open, before any purchase callback can use them.
            diamond = Ruby;
        }

        public void Open()
        {
            tweenScale.PlayForward();
        }

        public void Close()
        {
            tweenScale.PlayReverse();
        }

        public void OnBuyCount()
        {
            CSBuyArenaTimes info = new CSBuyArenaTimes();
            NetManager.instance.SendHttp(10106,
                info, OnBuyCountCallback, true);
        }

        public void OnBuyCountCallback(Packet packet, bool issucceed)
        {
            if (issucceed)
            {
                Close();
                StaticData.userData.AddRuby(-diamond);
                pvp.BuyCount1.SetActive(true);
                pvp.BuyCount2.SetActive(false);
                pvp.BuyCount0.SetActive(false);
                pvp.SetFightable(true);
                // Reset here so the page reads as fresh at once; IntoPvp then replaces the counts
                // with the server's values.
                pvp.personalCount = 0;
                StaticData.userData.buyArenaTimes++;
                pvp.IntoPvp();
            }
        }
    }
}
