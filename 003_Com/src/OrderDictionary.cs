/*
 * Keeps each element both in a dictionary for lookup by key and in a list whose order can be
 * re-sorted. Add, Remove and Clear update both together. Enumeration, Size and CopyTo read the
 * list, so they follow insertion order until a Sort call.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// 能排序的字典。 
/// 用于显示排行榜。 
/// 按照每行的Key和value类别来排序，然后扔进List 。 
/// </summary>
public class OrderDictionary<K, T> where K : IComparable
{
	private List<T>              innerList = new List<T>();  //用于排序。
	private Dictionary<K, T>     innerDict = new Dictionary<K, T>();    //用于查找map。
	private Comparison<T>         comparisonMethod;

	#region  构造
	/// <summary>
	/// 构造一个无序的字典。
	/// </summary>
	public OrderDictionary()
	{
	}

	/// <summary>
	/// 能排序的字典。
	/// </summary>
	/// <param name="value">用于排序的函数。</param>
	public OrderDictionary(Comparison<T>  value)
	{
		comparisonMethod = value;
	}
	#endregion

	#region 插入
	/// <summary>
	/// 插入。
	/// </summary>
	/// <param name="key">索引</param>
	/// <param name="element">元素</param>
	public void Add(K key, T element)
	{
		// A duplicate key is logged and ignored rather than thrown, so the first element stored
		// for that key stays.
		if (innerDict.ContainsKey(key))
		{
			UnityEngine.Debug.Log("the key has already exist!");
			return;
		}
		this.innerDict.Add(key, element);
		this.innerList.Add(element);
	}
	#endregion

	#region 删除

	public void Remove(K key)
	{
		T val;
		if (innerDict.TryGetValue(key, out val))
		{
			innerDict.Remove(key);

			// List.Remove drops the first element equal to val, which may be one added under
			// another key if values repeat.
			innerList.Remove(val);
		}
	}
	#endregion

	#region 判断
	public bool  Contains(K key)
	{
		return innerDict.ContainsKey(key);
	}

	public bool ContainsValue(T val)
	{
		return innerList.Contains(val);
	}

	public bool ContainsKey(K key)
	{
		return innerDict.ContainsKey(key);
	}
	#endregion

	#region 清空
	public void Clear()
	{
		innerList.Clear();
		innerDict.Clear();
	}
	#endregion

	#region 拷贝
	public void CopyTo(T[] arr, int index)
	{
		innerList.CopyTo(arr, index);
	}
	#endregion

	#region 获取集合数量
	public int  Size
	{
		get
		{
			return  innerList.Count;
		}
	}
	#endregion

	#region  Get
	public IEnumerator<T> GetEnumerator()
	{
		return  innerList.GetEnumerator();
	}

	/// <summary>
	/// 先按关键字搜索元素。
	/// </summary>
	public T  this[K key]
	{
		// Throws KeyNotFoundException for a missing key.
		get {return  innerDict[key]; }
	}
	#endregion

	#region 排序
	/// <summary>
	/// 按照比较函数排序。
	/// </summary>
	public void Sort()
	{
		// Without a comparison from the constructor, this call leaves the order unchanged.
		if (comparisonMethod != null)
		{
			innerList.Sort(comparisonMethod);
		}
	}

	public void Sort(Comparison<T> comparer)
	{
		innerList.Sort(comparer);
	}
	#endregion
}
