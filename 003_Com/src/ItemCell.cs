/// <summary>
/// 道具物品项
/// </summary>

using UnityEngine;
 
/// <summary>
/// Item tile that only records its column index.
/// </summary>
public class ItemCell: CellBase{
	
	//index为物品在合适背包列中的下标（左往右升序）
	public void Init(int index){
		base.index = index;
	}
}
