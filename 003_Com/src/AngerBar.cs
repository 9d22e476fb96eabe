/*
 * Shows an anger gauge on a UISlider: Init and SetAnger turn a raw amount into a 0 to 1 fraction,
 * and Update copies that fraction to the slider on each frame where they differ.
 */
using UnityEngine;

public class AngerBar : MonoBehaviour 
{
    public UISlider bar;
    public float initValue;
    public float max;
    private float progressValue;

    void Init(float value,float max)
    {
        initValue = value;
        this.max = max;
        if (value < 0)
        {
            value = 0;
        }
        if (max <= 0)
        {
            max = 100;
        }
        if (value > max)
        {
            value = max;
        }
        // For example, Init(30, 120) gives 0.25. A non-positive max divides by 100 here.
        progressValue = value / max;
        bar.foreground.color = Color.red;
        bar.background.color = Color.black;
    }

    void Update()
    {
        if (bar.sliderValue != progressValue)
        {
            bar.sliderValue = progressValue;
        }
    }

    void SetAnger(float value)
    {
        if (value > max)
        {
            value = max;
        }
        if (value < 0)
        {
            value = 0;
        }
        progressValue = value / max;
    }
}
