/*
 * Moves a slider toward a target value over time. Values are kept in units and shown as a fraction
 * of total, so total must be nonzero. The fraction changes by speed per second; with speed 0.5 and
 * total 200 that is 100 units per second.
 */
using UnityEngine;

namespace UI
{
    public class SmoothSlider : MonoBehaviour
    {
        public UISlider slider;
        private float curV;
        private float target;
        private float total;
        public float sliderV;
        public float speed = 0.5f;

        public float current
        {
            get { return curV; }
        }

        public void Init(float currentV,float total)
        {
            curV = currentV;
            this.total = total;
            target = curV;
            sliderV = curV / total;
            slider.sliderValue = sliderV;
        }

        public void SetValue(float newV)
        {
            target = newV;
        }

        public void Update()
        {
            if (curV != target)
            {
                SmoothChange(target / total);
            }
        }

        private void SmoothChange(float target)
        {
            sliderV = curV / total;
            if (sliderV < target)
            {
                sliderV = Mathf.Min(sliderV + Time.deltaTime * speed, target);
            }
            else
            {
                sliderV = Mathf.Max(sliderV - Time.deltaTime * speed, target);
            }
            // curV follows the shown fraction, so Update stops once the fraction reaches target /
            // total.
            curV = total * sliderV;
            slider.sliderValue = sliderV;
        }

    }
}
