using System;
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Sorts cells by HeroListCell weight, highest first.
/// </summary>
public class HeroListGrid : UIGrid {
	/// <summary>
	/// Sorts the list by weight, highest first.
	/// </summary>
	/// <param name="list">List.</param>
	protected override void Sort (BetterList<Transform> list){
		list.Sort (new BetterList<Transform>.CompareFunc(SortByWeight));
	}

	/// <summary>
	/// Sorts the by weight.
	/// </summary>
	/// <returns>The by weight.</returns>
	/// <param name="left">Left.</param>
	/// <param name="right">Right.</param>
	private int SortByWeight (Transform left, Transform right)
	{
		// The local is named rightWeight but holds the left weight; comparing right to left gives
		// descending order.
		float rightWeight = left.GetComponent<HeroListCell>().GetSortWeight();
		return right.GetComponent<HeroListCell>().GetSortWeight().CompareTo(rightWeight);
	}
}
