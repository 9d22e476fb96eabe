/*
 * Shows the description page for a special stage: the BCId option selects a chapter from the
 * static table, whose propId picks a localised description and whose copies supply the drops shown
 * in the bottom grid. DoOpen parses the id and calls OpenDesc, which loads data first because
 * InitDesc and InitUI both read chapterData. Drop cells are created by a coroutine spread over
 * frames, and DoClose destroys them so a reopened page starts with an empty grid.
 */
namespace UI
{
    using Com.Cyvenex.H1.Communication;
    using Com.Cyvenex.H1.DictEnum;
    using Map;
    using NetWork.Layer;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using UnityEngine;

    /// <summary>
    /// 特殊关卡描述界面
    /// </summary>
    public class SpeBattleDesc : Page
    {
        #region UI变量
        /// <summary>
        /// 关卡描述
        /// </summary>
        public UILabel label_desc;
        /// <summary>
        /// 关卡说明
        /// </summary>
        public UILabel label_explain;
        /// <summary>
        /// 顶部title
        /// </summary>
        public UILabel label_title;
        /// <summary>
        /// 底部掉落grid
        /// </summary>
        public UIGrid grid_drop;
        /// <summary>
        /// cell prefab
        /// </summary>
        public GameObject cellPrefab;
        #endregion


        /// <summary>
        /// 特殊关卡数据
        /// </summary>
        private ChapterData chapterData;

        /// <summary>
        /// Distinct drop ids over all copies of the chapter, in first-seen order; cleared and
        /// rebuilt on every InitData.
        /// </summary>
        private List<int> dropIds = new List<int>();
        protected override void DoOpen()
        {
            // The key must match the "BCId=" format built by GetOption; int.Parse throws if the
            // value is not a number.
            int id = int.Parse(m_Options["BCId"]);
            OpenDesc(id);
        }
        /// <summary>
        /// 获取打开界面时传递的参数
        /// </summary>
        public static string GetOption(int id)
        {
            return "BCId=" + id;
        }

        /// <summary>
        /// 初始化信息
        /// </summary>
        public void OpenDesc(int id)
        {
            InitData(id);
            InitDesc();
            InitUI();
        }

        /// <summary>
        /// 初始化数据，从表中获取数据
        /// </summary>
        /// <param name="id">特殊关卡唯一ID</param>
        private void InitData(int id)
        {
            // 初始化特殊关卡Data
            this.chapterData = StaticData.allBasicCopys[id];

            // 初始化掉落物品
            dropIds.Clear();
            foreach (CopyData copyData in this.chapterData.copys)
            {
                foreach (int item in copyData.dropList)
                {
                    // Contains keeps each id once; for example drop lists {3,5} and {5,7} give 3,
                    // 5, 7.
                    if (dropIds.Contains(item))
                        continue;

                    dropIds.Add(item);
                }
            }
        }

        /// <summary>
        /// 初始化显示信息（关卡名，掉落物品信息）
        /// </summary>
        private void InitUI()
        {
            // 设置标题
            label_title.text = this.chapterData.chapterName;

            // 设置掉落
            StartCoroutine(InitDrop());
        }

        IEnumerator InitDrop()
        {
            // Time slicing: cells are created until more than 25 ms have passed since the last
            // yield, then the coroutine waits one frame and restarts the clock, so a long drop
            // list does not stall a single frame.
            DateTime beginTime = DateTime.Now;
            foreach (int id in dropIds)
            {
                GameObject tmp = Instantiate(cellPrefab) as GameObject;
                Eq item = tmp.GetComponent<Eq>();
                // A prefab without an Eq component is still added to the grid, only without item
                // data.
                if (item != null)   
                {
                    item.InitEq(id, 0);
                }
                grid_drop.AddChild(tmp.transform);

                // Scale is set to one after AddChild so each cell shows at unit size inside the
                // grid.
                tmp.transform.localScale = Vector3.one;

                DateTime endTime = DateTime.Now;
                if ((endTime - beginTime).TotalMilliseconds > 25)
                {
                    yield return null;
                    beginTime = endTime;
                }
            }
        }
        /// <summary>
        /// 初始化描述信息，描述信息分类如下：神庙、地精、关羽、貂蝉、吕布
        /// </summary>
        private void InitDesc()
        {
            // Only the five listed prop values set the text, each replacing the two characters
            // backslash and n with a real newline; any other propId leaves label_desc as it was.
            switch ((DictPropEnum)chapterData.propId)
            {
                case DictPropEnum.Temple:       //神庙
                    // 关卡描述
                    label_desc.text = LanguageTools.GetText(2073).Replace("\\n", "\n");
                    break;
                case DictPropEnum.Dwarf:        // 地精
                    // 关卡描述
                    label_desc.text = LanguageTools.GetText(2074).Replace("\\n", "\n");
                    break;
                case DictPropEnum.Halberd:   //关羽
                    // 关卡描述
                    label_desc.text = LanguageTools.GetText(2072).Replace("\\n", "\n");
                    break;
                case DictPropEnum.Curse:     //貂蝉
                    // 关卡描述
                    label_desc.text = LanguageTools.GetText(2071).Replace("\\n", "\n");
                    break;
                case DictPropEnum.FemaleWarlord:       //吕布
                    // 关卡描述
                    label_desc.text = LanguageTools.GetText(2070).Replace("\\n", "\n");
                    break;
            }
        }

        /// <summary>
        /// Walks the grid's children from last to first and destroys each cell that InitDrop
        /// created.
        /// </summary>
        protected override void DoClose()
        {
            // 删除Grid下面的物品
            for (int i = this.grid_drop.transform.childCount - 1; i >= 0; i--)
            {
                UnityEngine.Object.Destroy(this.grid_drop.transform.GetChild(i).gameObject);
            }
        }
    }

}
