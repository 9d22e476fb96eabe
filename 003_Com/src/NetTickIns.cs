/*
 * Each frame, ticks NetManager with RealTime's frame delta in seconds.
 */
using UnityEngine;

public class NetTickIns:MonoBehaviour 
{
	void Update()
	{
		NetManager.instance.NetTick (RealTime.deltaTime,0);//第二个参数如果不用，暂时保留，上层不传
	}
}
