/*
 * Shows a value made of several stages on one bar with a "current / max" label. stageShowValue
 * holds a stage index in its integer part and the fill of that stage in its fraction. Init stores
 * a maximum per stage and enables Update, which moves stageShowValue toward Stage a step per frame
 * and redraws through Refresh. The string overload of Init instead shows fixed text on a full bar.
 */
using UnityEngine;
using System.Collections.Generic;

public class ProgressBarWithLabel : MonoBehaviour, IRefreshable {
    public UIProgressBar progressBar;
    public UILabel labelLeft;
    public float stageShowValue;
    public float Stage
    {
        get { return targetShowValue; }
        set { targetShowValue = value; }
    }
    public float stageTotal = -1f;
    public List<float> stageMaxValue = new List<float>();
    private float targetShowValue = -1f;
    private bool isInited;
    private string valuePair = string.Empty;
     
	void Start () 
    {
	    
	}

	void Update () 
    {
        if (!isInited)
            return;
        // Steps are per frame, not per second: rising moves 0.05, falling moves 0.2, then snaps to
        // the target.
        if (Stage > stageShowValue)
        {
            if (Stage - stageShowValue > 0.05f)
                stageShowValue += 0.05f;
            else
                stageShowValue = Stage;
            Refresh();
        }
        else if (Stage < stageShowValue)
        {
            if (stageShowValue - Stage > 0.2f)
                stageShowValue -= 0.2f;
            else
                stageShowValue = Stage;
            Refresh();
        }
	}

    public void Init(float maxS, List<float> maxV)
    {
        Init(maxS, maxV, 0f);
    }

    public void Init(float maxS, List<float> maxV, float curV)
    {
        stageTotal = maxS;
        stageMaxValue.Clear();
        // Pads to maxS entries by repeating the last entry of maxV, so maxV needs at least one
        // entry; with maxS 3 and maxV {100, 200}, stageMaxValue becomes {100, 200, 200}.
        for (int i = 0; i < (int)maxS; i++)
        {
            if (maxV.Count > i)
                stageMaxValue.Add(maxV[i]);
            else
                stageMaxValue.Add(maxV[maxV.Count - 1]);
        }
        stageShowValue = curV;
        Stage = curV;
        isInited = true;
        Refresh();
    }

	public void Init (string valuePair) 
    {
        stageShowValue = -1;
        Stage = -1;
        stageTotal = -1;
        this.valuePair = valuePair;
        ForceRefresh();
	}

    public void Refresh()
    {
        // Example: stageShowValue 2.25 with stageMaxValue[2] = 400 gives a bar at 0.25 and the
        // label "100 / 400".
        int stage = (int)stageShowValue;
        float percentage = 0f;
        float dividend = 0f;
        float divisor = 0f;
        // Past the last stage the bar shows full at the last maximum.
        if (stage >= stageMaxValue.Count)
        {
            percentage = 1f;
            dividend = stageMaxValue[stageMaxValue.Count - 1] * percentage;
            divisor = stageMaxValue[stageMaxValue.Count - 1];
        }
        else
        {
            percentage = stageShowValue - stage;
            dividend = stageMaxValue[stage] * percentage;
            divisor = stageMaxValue[stage];
        }
        progressBar.value = percentage;
        valuePair = dividend.ToString("f0") + " / " + divisor.ToString("f0");
        labelLeft.text = valuePair;
    }

    public void ForceRefresh()
    {
        labelLeft.text = valuePair;
        progressBar.value = 1f;
    }
}
