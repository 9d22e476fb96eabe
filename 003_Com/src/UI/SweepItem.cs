/*
 * Fills one round cell of the sweep reveal with its order text, experience and gold gains and a
 * grid of drop items, then sizes its background and collider from the drop count. The instance
 * GetItemHeight returns the height computed in InitBR, while the static overload derives the same
 * height from a round's data alone so the caller can scroll before creating the cell. Both use
 * five drops per row at 100 units each plus a 70 unit frame and a 40 unit title, and 210 for a
 * round without drops.
 */
namespace UI
{
    using Com.Cyvenex.H1.Communication;
    using System.Collections.Generic;
    using UnityEngine;

    /// <summary>
    /// 扫荡界面小格子
    /// 里面放置战斗场数、获得经验、获得金钱、掉落物品
    /// </summary>
    public class SweepItem : MonoBehaviour
    {
        #region cell大小初始值
        /// <summary>
        /// Height of the title strip added on top of the drop background.
        /// </summary>
        private const int TitleHeight = 40;
        /// <summary>
        /// Height of one row of drop items; a row holds five.
        /// </summary>
        private const int DropItemHeight = 100;
        /// <summary>
        /// Width of the collider, which does not vary with content.
        /// </summary>
        private const int CellWidth = 520;
        #endregion


        #region UI变量
        /// <summary>
        /// 战斗场次
        /// </summary>
        public UILabel label_order;

        /// <summary>
        /// 获得的经验信息
        /// </summary>
        public UILabel label_exp;

        /// <summary>
        /// 获得的金钱
        /// </summary>
        public UILabel label_gold;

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

        #endregion

        /// <summary>
        /// Cell高度
        /// </summary>
        private int itemHeight;

        /// <summary>
        /// 初始整个item
        /// </summary>
        /// <param name="sweep">表格传递下来的信息</param>
        public void InitBR(JumpCopyResult sweep)
        {
            InitTitle(sweep.battleOrder);
            InitData(sweep.playerAddExp, sweep.addMoney);
            InitItem(sweep.dropGoods);
        }
        /// <summary>
        /// 初始化title
        /// </summary>
        private void InitTitle(int count)
        {
            label_order.text = string.Format(LanguageTools.GetText(2022), count);
            label_order.MakePixelPerfect();
        }
        /// <summary>
        /// 初始化战斗结果数据
        /// </summary>
        private void InitData(int exp, int gold)
        {
            // 经验+
            label_exp.text = "+" + exp.ToString();
            // 金钱+
            label_gold.text = "+" + gold.ToString();
        }

        /// <summary>
        /// 初始化掉落物品
        /// </summary>
        private void InitItem(List<CopyDropItem> copyDropItemList)
        {
            // Each drop becomes a cell under grid_item; repositionNow then asks the grid to lay
            // them out.
            foreach (CopyDropItem cdi in copyDropItemList)
            {
                GameObject tmp = Instantiate(this.dropItemPrefab) as GameObject;
                SweepDropItem item = tmp.GetComponent<SweepDropItem>();
                if (item != null)
                {
                    item.InitItem(cdi.goodsId, cdi.goodsNum);
                }
                this.grid_item.AddChild(tmp.transform);

                tmp.transform.localScale = Vector3.one;
            }
            this.grid_item.repositionNow = true;

            // 计算担下放的背景
            InitItemBG();
        }
        /// <summary>
        /// 计算担下放的背景
        /// </summary>
        private void InitItemBG()
        {
            // 掉落物品数
            int tmp = this.grid_item.transform.childCount;
            // Counts children of grid_item, so it relies on InitItem having added one per drop.
            // Example: 7 drops give (7-1)/5+1 = 2 rows, background 70 + 200 = 270 and itemHeight
            // 310.
            if (tmp > 0)
            {
                this.label_noItem.gameObject.SetActive(false);
                // cell高度 = 上方神器 + 文字上下边界（70）+ +（总高度-1）/5+1 * 物品（100） 
                // 牵扯到取整采取保守算法，多算一行避免显示问题
                int cell高度 = 70 + ((tmp - 1) / 5 + 1) * SweepItem.DropItemHeight;
                this.bg.height = cell高度;
                this.itemHeight = cell高度 + SweepItem.TitleHeight;
            }
            else
            {
                // Without drops the placeholder label is shown, the background is 170 and the cell
                // height a fixed 210, equal to the static overload's empty case.
                this.label_noItem.gameObject.SetActive(true);
                this.bg.height = 130 + SweepItem.TitleHeight;
                this.itemHeight = 210;
            }


            this.boxCollider.size = new UnityEngine.Vector3(SweepItem.CellWidth, this.itemHeight, 0);
            // The collider hangs down from the cell's origin: for itemHeight 310 it is 520 by 310
            // centred at y -155, matching placement at -curHeight in SweepControl.
            this.boxCollider.center = new UnityEngine.Vector3(0, -this.itemHeight / 2, 0);
        }
        /// <summary>
        /// 在外部获得自己的高度
        /// </summary>
        /// <remarks>为了防止扫荡界面当层的时候获得信息不正确，需要先计算高度</remarks>
        /// <returns></returns>
        public float GetItemHeight()
        {
            // Zero until InitBR has run.
            return this.itemHeight;
        }

        /// <summary>
        /// 获得物品格子的高度，独立计算，计算开始
        /// </summary>
        /// <param name="sweep">扫荡界面信息(某一轮数据)</param>
        /// <returns>除开文字部分高度</returns>
        public static float GetItemHeight(JumpCopyResult sweep)
        {
            // 掉落物品数
            int tmp = sweep.dropGoods.Count;
            // Must stay in step with InitItemBG; the integer division rounds row counts up, so 5
            // drops give one row (210 total) and 6 give two (310).
            if (tmp > 0)
            {
                // cell高度 = 上方神器 + 文字上下边界（70）+ +（总高度-1）/5+1 * 物品（100） 
                // 牵扯到取整采取保守算法，多算一行避免显示问题
                int h = 70 + ((tmp - 1) / 5 + 1) * SweepItem.DropItemHeight;
                return h + SweepItem.TitleHeight;
            }
            else
            {
                return 210;
            }
        }
    }
}
