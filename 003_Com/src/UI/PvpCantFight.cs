/*
 * Fades in a short "can't fight" notice on Open and fades it out once the given seconds have
 * passed, counted in FixedUpdate.
 */
using UnityEngine;

namespace UI
{
    public class PvpCantFight : MonoBehaviour
    {
        public TweenAlpha tween;
        public float animationTime;

        public void Open(float time)
        {
            if (!gameObject.activeSelf)
            {
                gameObject.SetActive(true);
            }
            tween.PlayForward();
            animationTime = time;
        }

        public void Close()
        {
            tween.PlayReverse();
        }

        void FixedUpdate()
        {
            if (animationTime >= 0)
            {
                // Min keeps the timer from going below zero; Close runs on the tick that reaches
                // zero.
                animationTime -= Mathf.Min(animationTime, Time.fixedDeltaTime);
                if (animationTime <= 0)
                {
                    Close();
                }
            }
        }
    }
}
