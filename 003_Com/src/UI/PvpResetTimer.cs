/*
 * Popup that offers to clear the PvP cooldown for a ruby cost. Init shows the cost and remembers
 * both the owning Pvp panel and the negated cost. ResetTimer sends the request, and a successful
 * reply closes the popup, zeroes the owner's spareTime and deducts the rubies locally.
 */
using UnityEngine;
using Com.Cyvenex.H1.Communication;
using NetWork.Layer;

namespace UI
{
    public class PvpResetTimer : MonoBehaviour
    {
        public UILabel costLabel;
        public TweenAlpha alphaTween;
        public TweenScale scaleTween;

        public Pvp pvp;
        public int rubyChange;

        public void Init(int cost, Pvp owner)
        {
            gameObject.SetActive(true);
            costLabel.text = "x" + cost;
            Open();

            pvp = owner;
            // Stored as a negative amount so that AddRuby subtracts it. It is zeroed after use, so
            // a second successful reply adds nothing.
            rubyChange = -cost;
        }

        public void Open()
        {
            scaleTween.PlayForward();
        }
        public void Close()
        {
            scaleTween.PlayReverse();
            pvp.spareTime = 0f;
        }
        /// <summary>
        /// Hides the popup without touching the owner's spareTime.
        /// </summary>
        public void WithOutClose()
        {
            scaleTween.PlayReverse();
        }

        public void ResetTimer()
        {
            CSKillCoolingTime request = new CSKillCoolingTime();
            request.MCId = 0;//清除冷却时间
            NetManager.instance.SendHttp(10110, request, ResetTimerCallback, true);
        }

        public void ResetTimerCallback(NetWork.Layer.Packet packet, bool success)
        {
            if (success)
            {
                Close();
                StaticData.userData.AddRuby(rubyChange);
                rubyChange = 0;
            }
        }
    }
}
