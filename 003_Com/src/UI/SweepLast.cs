namespace UI
{
    using Com.Cyvenex.H1.Communication;
    using System.Collections.Generic;
    using UnityEngine;

    /// <summary>
    /// 扫荡界面最后一格
    /// 里面放置额外掉落物品
    /// </summary>
    public class SweepLast : MonoBehaviour
    {
        private const int TitleHeight = 40;
        private const int DropItemHeight = 100;
        private const int CellWidth = 520;

        /// <summary>
        /// 物品grid
        /// </summary>
        public UIGrid grid_item;

        /// <summary>
        /// 包括上部分和grid高度的背景
        /// </summary>
        public UISprite bg;

        /// <summary>
        /// 底部label
        /// </summary>
        public UILabel label_noItem;

        /// <summary>
        /// 掉落物品
        /// </summary>
        public GameObject dropItemPrefab;

        /// <summary>
        /// 碰撞盒
        /// </summary>
        public BoxCollider boxCollider;

        /// <summary>
        /// Stays 0 until InitBR() runs, so GetItemHeight() reads 0 before that.
        /// </summary>
        private int itemHeight;

        /// <summary>
        /// 初始化额外掉落物品
        /// </summary>
        public void InitBR(List<CopyDropItem> copyDropItemList)
        {
            foreach (CopyDropItem cdi in copyDropItemList)
            {
                GameObject tmp = Instantiate(this.dropItemPrefab) as GameObject;
                SweepDropItem item = tmp.GetComponent<SweepDropItem>();
                // A clone without SweepDropItem is still added to the grid, only without goods
                // data.
                if (item != null)
                {
                    item.InitItem(cdi.goodsId, cdi.goodsNum);
                }
                this.grid_item.AddChild(tmp.transform);

                tmp.transform.localScale = Vector3.one;
            }
            // The grid lays the children out on its next update, not immediately.
            this.grid_item.repositionNow = true;

            this.itemHeight = (int)GetItemHeight(copyDropItemList);
            this.label_noItem.gameObject.SetActive(copyDropItemList.Count == 0);
            // The background leaves out the title strip. With 7 items, 310 - 40 = 270. With none,
            // 210 - 40 = 170.
            this.bg.height = this.itemHeight - SweepLast.TitleHeight;

            this.boxCollider.size = new Vector3(SweepLast.CellWidth, this.itemHeight, 0);
            // The centre sits half the height below the pivot, so the collider hangs down from it.
            // Integer division turns 310 into -155.
            this.boxCollider.center = new Vector3(0, -this.itemHeight / 2, 0);
        }

        /// <summary>
        /// 在外部获得自己的高度
        /// </summary>
        public float GetItemHeight()
        {
            return this.itemHeight;
        }

        /// <summary>
        /// 获得物品格子的高度，独立计算
        /// </summary>
        public static float GetItemHeight(List<CopyDropItem> copyDropItemList)
        {
            // Rows hold 5 items each. 7 items give (6 / 5 + 1) = 2 rows, so 70 + 200 + 40 = 310.
            // An empty list gives a fixed 210.
            int tmp = copyDropItemList.Count;
            if (tmp > 0)
            {
                // 上方神器 + 文字上下边界（70）+ 每行5个物品（100）
                return 70 + ((tmp - 1) / 5 + 1) * SweepLast.DropItemHeight + SweepLast.TitleHeight;
            }
            return 210;
        }
    }
}
