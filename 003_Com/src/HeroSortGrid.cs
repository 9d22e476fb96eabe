using UnityEngine;

/// <summary>
/// hero list sorting.
/// </summary>
public class HeroSortGrid : SortGrid {
	/// <summary>
	/// Sorts the list.
	/// </summary>
	/// <param name="list">List.</param>
	protected override void Sort (BetterList<Transform> list)
	{
		list.Sort(new BetterList<Transform>.CompareFunc(SortByCell));
	}
	
	/// <summary>
	/// Sorts by cell.
	/// </summary>
	private int SortByCell (Transform left, Transform right)
	{
		CellBase a = left.GetComponent<CellBase>();
		CellBase b = right.GetComponent<CellBase>();		
		// Ascending by CellBase.Index; every child must have a CellBase.
		return a.Index.CompareTo(b.Index);
	}
}
