/*
 * Draws a health bar over a character. Init picks one of two sliders by camp and sets the HP
 * fraction. SetHpValue moves that slider at once, while front trails behind and drains toward the
 * fraction in Update. showTime counts how long the bar stays shown, and Update hides the
 * GameObject once it reaches one second.
 */
using UnityEngine;

namespace Battle
{
    /// <summary>
    /// 血条
    /// </summary>
    public class BloodBar : MonoBehaviour
    {
        const float showTimeMax = 1;
        public UISlider front;
        private UISlider bar;
        public UISlider oldProcesser;
        public UISlider newProcesser;
        float showTime;
        /// <summary>
        /// After Init, oldValue holds hpMax and is the divisor for every fraction, and newValue
        /// holds the last HP.
        /// </summary>
        float oldValue = 100;
        float newValue = 100;
        float progressValue = 1f;
        private float liveTime = 2.0f;
        public float rechange
        {
            get { return progressValue; }
        }

        public void Init(float hp, float hpMax, CampType group, float height)
        {
            if (hpMax <= 0)
            {
                hpMax = 100;
            }
            if (hp > hpMax)
            {
                hp = hpMax;
            }
            if (hp < 0)
            {
                hp = 0;
            }
            newValue = hp;
            oldValue = hpMax;
            // For example, hpMax 200 and hp 150 give 0.75.
            progressValue = hp / hpMax;
            front.sliderValue = progressValue;
            if (group == CampType.PLAYER)
            {
                bar = oldProcesser;
                oldProcesser.gameObject.SetActive(true);
                newProcesser.gameObject.SetActive(false);
            }
            else
            {
                bar = newProcesser;
                oldProcesser.gameObject.SetActive(false);
                newProcesser.gameObject.SetActive(true);
            }


            bar.sliderValue = progressValue;
            transform.localPosition = new Vector3(0, height, 0);
        }

        void Update()
        {
            if (showTime >= showTimeMax)
            {
                HiddenBlood();
            }
            else
            {
                showTime += Time.deltaTime;
                if (front.sliderValue > progressValue)
                {
                    // Drains one unit per second, so going from 1 to 0.75 takes a quarter second,
                    // and it stops once it is no longer above progressValue.
                    front.sliderValue -= Time.deltaTime;
                }
            }
        }

        public void SetHpValue(float hp)
        {
            if (hp < 0)
            {
                hp = 0;
            }
            // On equal or higher HP both sliders jump to the new fraction. Setting showTime to
            // liveTime, which exceeds showTimeMax, makes the next Update hide the bar.
            if (newValue <= hp)
            {
                newValue = hp;
                progressValue = newValue / oldValue;
                showTime = liveTime;
                {
                    gameObject.SetActive(true);
                    bar.sliderValue = progressValue;
                }
                front.sliderValue = progressValue;
            }
            else
            {
                // On lower HP, bar jumps and front drains in Update. Setting showTime to 0 keeps
                // the bar visible for one second.
                newValue = hp;
                progressValue = newValue / oldValue;
                bar.sliderValue = progressValue;
                {
                    gameObject.SetActive(true);
                }
                showTime = 0;
            }
        }

        void HiddenBlood()
        {
            showTime = 0;
            gameObject.SetActive(false);
        }
    }
}
