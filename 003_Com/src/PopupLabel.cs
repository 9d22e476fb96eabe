/*
 * On each enable, PopupLabel makes sure TweenPosition and TweenAlpha exist. It then moves the
 * object from (0,0,0) to (0,100,0) over _totalDurationTime, while alpha fades from 1 to 0 in the
 * second half, shifted by _delayTime. When the fade finishes the GameObject is destroyed.
 * SetTotalDurationAnd must run before the component is enabled, since OnEnable reads both fields.
 */
using System.Linq;
using UnityEngine;

/// <summary> 弹出标签 </summary>
public class PopupLabel : MonoBehaviour
{
    /// <summary> 动画开始前的一段空白时间 </summary>
    public float _delayTime = 0;

    /// <summary> 总的播放长度 </summary>
    public float _totalDurationTime = 1.0f;

    void Start()
    {

    }

    void Update()
    {

    }

    void OnEnable()
    {
        if (this.gameObject.GetComponent<TweenPosition>() == null)
        {
            this.gameObject.AddComponent<TweenPosition>();
            // New tweens are disabled at once so they don't play before being configured below.
            this.gameObject.GetComponent<TweenPosition>().enabled = false;
        }

        if (this.gameObject.GetComponent<TweenAlpha>() == null)
        {
            this.gameObject.AddComponent<TweenAlpha>();
            this.gameObject.GetComponent<TweenAlpha>().enabled = false;
        }

        this.gameObject.GetComponent<TweenPosition>().from = Vector3.zero;
        this.gameObject.GetComponent<TweenPosition>().to = new Vector3(0f, 100, 0f);
        this.gameObject.GetComponent<TweenPosition>().duration = _totalDurationTime;
        this.gameObject.GetComponent<TweenPosition>().ResetToBeginning();
        this.gameObject.GetComponent<TweenPosition>().enabled = true;

        this.gameObject.GetComponent<TweenAlpha>().from = 1.0f;
        this.gameObject.GetComponent<TweenAlpha>().to = 0f;
        this.gameObject.GetComponent<TweenAlpha>().duration = _totalDurationTime / 2;
        // With total 1 and delay 0 the fade starts at 0.5 and ends at 1.0; the position tween gets
        // no delay here.
        this.gameObject.GetComponent<TweenAlpha>().delay = (_delayTime + _totalDurationTime / 2);
        EventDelegate.Add(this.gameObject.GetComponent<TweenAlpha>().onFinished, delegate
        {
            GameObject.Destroy(this.gameObject);
        });
        this.gameObject.GetComponent<TweenAlpha>().ResetToBeginning();
        this.gameObject.GetComponent<TweenAlpha>().enabled = true;
    }

    public void SetTotalDurationAnd(float time, float dulay)
    {
        _totalDurationTime = time;
        _delayTime = dulay;
    }
}
