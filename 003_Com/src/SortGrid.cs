using UnityEngine;

/// <summary>
/// Orders cells by CellBase.Index, lowest first. Every child needs a CellBase.
/// </summary>
public class SortGrid : UIGrid {

    protected override void Sort(BetterList<Transform> list)
    {
        list.Sort(SortByCell);
    }

    private int SortByCell(Transform a, Transform b)
    {
        CellBase aa = a.GetComponent<CellBase>();
        CellBase bb = b.GetComponent<CellBase>();
        return aa.Index.CompareTo(bb.Index);
    }
}
