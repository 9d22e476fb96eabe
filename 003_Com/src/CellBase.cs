/*
 * 物品框基类，由于背包、强化页面等都会用到物品框，所以需要将物品框总体抽象出来保证统一性与可拓展性
 * 
 * 所有使用物品框的组件都需要继承该基类向这个基类添加内容
 */

using UnityEngine;

public class CellBase : ItemIcon {

    //Index为物品在列中的顺序位置，方便管理
   	protected int index;

	/// <summary>
	/// Plain accessor for index; nothing checks the range on set.
	/// </summary>
	public int Index{
		get{return index;}
		set{index = value;}
	}
}
