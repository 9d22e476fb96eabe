/*
 * Holds only references and a CellType setting, which defaults to EQUIP; no behaviour.
 */
using UnityEngine;

namespace UI {
	public class EquipDetail : MonoBehaviour {

		public enum CellType {
			EQUIP,	//装备
			HEAD,	//头部	前头像
			LEVEL	//等级
		};
		public UIGrid parentGrid;
		public UILabel DetailName;
		public GameObject cellIcon;
		UIPanel _UIPanel;
		public CellType _cellType = CellType.EQUIP;
	}
}
