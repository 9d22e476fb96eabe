///<summary>
/// 英雄队列格子基类
///</summary>
using UnityEngine;

/// <summary>
/// Holds a float weight that hero list tiles are ordered by.
/// </summary>
public class HeroListCell : MonoBehaviour
{
	private float sortWeight; 

	public float GetSortWeight(){
		return sortWeight;	//返回排序值
	}
	
	/// <summary>
	/// Only stores the weight. Ordering is done by whoever reads GetSortWeight.
	/// </summary>
	public void Init (float weight) {
		sortWeight = weight;	//设置排序权值
	}
}
