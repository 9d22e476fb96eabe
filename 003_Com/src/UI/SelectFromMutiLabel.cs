using UnityEngine;
using System.Collections.Generic;

namespace UI
{
	/// <summary>
	/// 多选一标签：左右箭头在字符串列表中切换，chooseIndex为当前选中项
	/// </summary>
	public class SelectFromMutiLabel : MonoBehaviour
	{
        public UILabel label;
        public List<string> labelStrings = new List<string>();
        public int chooseIndex;

        public void AddString(string str)
        {
            labelStrings.Add(str);
        }

        /// <summary>
        /// index must be within labelStrings, otherwise the list indexer throws.
        /// </summary>
        public void Refresh(int index)
        {
            chooseIndex = index;
            label.text = labelStrings[chooseIndex];
        }

        public void OnLeftArrowClick()
        {
            // Count - 1 is added instead of subtracting 1, because C# % keeps the sign. With 3
            // strings, 0 goes to 2. An empty list throws DivideByZeroException.
            Refresh((chooseIndex + labelStrings.Count - 1) % labelStrings.Count);
        }

        public void OnRightArrowClick()
        {
            Refresh((chooseIndex + 1) % labelStrings.Count);
        }
	}
}
