/*
 * Counts a battle clock down and shows it as mm:ss. The caller drives it through OrderedUpdate
 * with its own time step, and the behaviour's enabled flag acts as the pause switch. At 20 seconds
 * left the label turns red and starts scaling. At zero the timeout callback runs, and then the
 * timer pauses.
 */
using UnityEngine;

namespace Battle
{
    public class FightTimer : MonoBehaviour
    {
        public UILabel time;
        public UISprite front;
        TimeoverCallback onTimeover;
        float remainTime;
        const float changeStateTime = 20;
        bool onWarning;
        float frontProgress = 90f;

        int oldMin;
        int oldSec;


        public void ResetTimer(TimeoverCallback timeover, int timeProgress)
        {
            time.color = Color.white;
            time.GetComponent<TweenScale>().enabled = false;
            time.transform.localScale = Vector3.one;
            frontProgress = timeProgress;
            onTimeover = timeover;
            Continue();
            remainTime = frontProgress;
            onWarning = false;
        }

        public void Pause()
        {
            enabled = false;
        }

        public void Continue()
        {
            enabled = true;
        }

        /// <summary>
        /// Unity calls this whenever enabled turns false. So every Pause, including the one after
        /// timeout, restores the 90-second default, clears the callback and resets the label.
        /// </summary>
        public void OnDisable()
        {
            time.color = Color.white;
            time.GetComponent<TweenScale>().enabled = false;
            time.transform.localScale = Vector3.one;
            frontProgress = 90f;
            onTimeover = null;
            remainTime = frontProgress;
            onWarning = false;
            time.text = "01:30";
        }

        public void OrderedUpdate(float xTime)
        {
            if (!enabled)
            {
                return;
            }
            remainTime -= xTime;
            ProcessTimer();
            if (remainTime <= 0)
            {
                if (onTimeover != null)
                {
                    onTimeover();
                }
                Pause();
            }
            if (remainTime <= changeStateTime && !onWarning)
            {
                onWarning = true;
                time.color = Color.red;
                time.GetComponent<TweenScale>().enabled = true;
            }
        }

        public int GetTime()
        {
            // Elapsed whole seconds: a duration of 90 with 57.5 left gives 32.
            return (int)(frontProgress - remainTime);
        }

        void ProcessTimer()
        {
            // The cast happens before the division, so 89.7 left becomes 89, which is 1 minute 29
            // seconds and shows as "01:29".
            int min = (int)remainTime / 60;
            int sec = (int)remainTime % 60;
            if (min != oldMin || sec != oldSec)
            {
                oldMin = min;
                oldSec = sec;
                Refresh();
            }
        }

        private void Refresh()
        {
            time.text = oldMin.ToString("00") + ":" + oldSec.ToString("00");
        }
    }
}
