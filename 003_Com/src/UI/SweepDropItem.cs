namespace UI
{
    using UnityEngine;

    /// <summary>
    /// 扫荡界面时展示的物品
    /// </summary>
    public class SweepDropItem : BattleBeforeItem
    {
        /// <summary>
        /// 物品数量
        /// </summary>
        public UILabel label_count;
        /// <summary>
        /// 初始化掉落物品
        /// </summary>
        /// <param name="id">特殊物品ID</param>
        /// <param name="count">物品数量</param>
        public void InitItem(int id, int count)
        {
            base.InitItem(id);
            // The GameObject is renamed to the item id.
            this.name = id.ToString();
            this.label_count.text = count.ToString();
        }

    }
}
