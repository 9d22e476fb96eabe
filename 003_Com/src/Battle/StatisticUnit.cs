/*
 * One row of damage statistics. Init sets the name, portrait and a slider scaled to maxHarm, and
 * SetHarm gives the slider its value. After the first SetHarm, Update copies the slider's current
 * value, truncated to an int, into the label each frame.
 */
using UnityEngine;
using UI;

namespace Battle
{
    public class StatisticUnit : MonoBehaviour
    {
        public UILabel playerName;
        public UILabel harmValue;
        public SmoothSlider harmSlider;
        public PortraitIcon portraitIcon;

        bool updateHarm = false;

        public void Init(CharactorData cData, float maxHarm)
        {
            playerName.text = cData.pName + "";
            harmValue.text = "0";

            harmSlider.Init(0, maxHarm);
            portraitIcon.Init(cData);
        }

        public void SetHarm(int value)
        {
            harmSlider.SetValue(value);
            updateHarm = true;
        }

        void Update()
        {
            if (updateHarm)
            {
                harmValue.text = (int)harmSlider.current + "";
            }
        }

    }
}
