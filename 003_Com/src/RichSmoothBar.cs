/*
 * Fills a slider repeatedly, one unit per second, showing only the fraction of the current unit
 * and calling upMethod with the number of whole units passed each frame.
 */
using UnityEngine;

public class RichSmoothBar : MonoBehaviour {
	public UISlider bar;
	public UpUnit upMethod;
	public float maxValue;
	public float currentValue;
	public float timeRatio = 1f;

	public delegate void UpUnit(int unitValue);
	
	public void Init(float cur,float max, UpUnit method)
	{
		currentValue = cur;
		maxValue = max;
		upMethod = method;
		bar.sliderValue = GetDeltaValue(currentValue);
	}

	public void Update()
	{
		if(currentValue >= maxValue)
			return;
		
		float oldV = currentValue;
		// Capped at maxValue times timeRatio.
		currentValue = Mathf.Min(currentValue+Time.deltaTime, maxValue * timeRatio);
		bar.sliderValue = GetDeltaValue(currentValue);

		int up = (int)currentValue - (int)oldV;
		if(up>0 && upMethod != null)
		{
			upMethod(up);
		}
	}

	/// <summary>
	/// A positive whole value shows a full bar instead of empty: 3.0 gives 1, 2.4 gives 0.4, and 0
	/// gives 0.
	/// </summary>
	private float GetDeltaValue(float v)
	{
		float i = Mathf.Floor(v);
		if(v>0 && Mathf.Approximately(v, i))
			return 1f;
		return v - i;
	}
}
