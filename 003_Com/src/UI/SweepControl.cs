/*
 * Runs a sweep of a copy: DoOpen reads copyId and count, Sweep sends the request, and SweepDone,
 * on success, charges rubies or sweep items, fills the shared level data for the settlement
 * message and starts the reveal. The reveal is a state machine driven by Update: for each round a
 * grid scroll is followed by an item pop-in, then a fixed-height label, then the final reward
 * block. curHeight is the running height of everything placed; each element goes at -curHeight,
 * and the grid scrolls up whenever the next element would pass ViewHeight minus a 20 unit margin.
 */
namespace UI
{
    using Com.Cyvenex.H1.Communication;
    using NetWork.Layer;
    using System;
    using System.Collections.Generic;
    using UnityEngine;

    /// <summary>
    /// 扫荡界面
    /// </summary>
    public class SweepControl : Page
    {
        /// <summary>
        /// Visible height of the scroll area in grid units, used in every scroll target
        /// computation.
        /// </summary>
        private const float ViewHeight = 480f;

        /// <summary>
        /// 展示物品的prefab
        /// </summary>
        public GameObject itemPrefab;
        /// <summary>
        /// 展示字体的prefab
        /// </summary>
        public GameObject labelPrefab;
        /// <summary>
        /// 展示最终奖励的prefab
        /// </summary>
        public GameObject lastPrefab;
        /// <summary>
        /// grid
        /// </summary>
        public GameObject grid;
        /// <summary>
        /// 扫荡状态
        /// </summary>
        private enum SweepState
        {
            /// <summary>
            /// 无状态，默认值
            /// </summary>
            NONE,
            /// <summary>
            /// 进入状态
            /// </summary>
            ENTER,            
            /// <summary>
            /// 物体渐变出现
            /// </summary>
            ITEM_SHOW,
            /// <summary>
            /// grid移动
            /// </summary>
            GRID_MOVE,
            /// <summary>
            /// 文字出现
            /// </summary>
            LABEL_SHOW,
            /// <summary>
            /// grid移动
            /// </summary>
            LABEL_MOVE,
            /// <summary>
            /// 最终奖励出现
            /// </summary>
            LAST_SHOW,
            /// <summary>
            /// grid移动
            /// </summary>
            LAST_MOVE,
            /// <summary>
            /// 退出状态
            /// </summary>
            EXIT
        }

        #region 组件变量
        /// <summary>
        /// Parsed from the page options in DoOpen and sent with the request.
        /// </summary>
        private int copyId;
        private int sweepCount;
        /// <summary>
        /// Total height of all elements added so far; the next element's top sits at y =
        /// -curHeight.
        /// </summary>
        private float curHeight;
        /// <summary>
        /// Replaced by the server's round list in SweepDone; curIndex walks it during the reveal.
        /// </summary>
        private List<Com.Cyvenex.H1.Communication.JumpCopyResult> sweepResults = new List<Com.Cyvenex.H1.Communication.JumpCopyResult>();

        private List<Com.Cyvenex.H1.Communication.CopyDropItem> extraGoods = new List<Com.Cyvenex.H1.Communication.CopyDropItem>();
        #endregion

        #region 动画变量
        /// <summary>
        /// 物体大小参数
        /// </summary>
        AnimationCurve scaleCurve = new AnimationCurve(new Keyframe(0, 1.0f), new Keyframe(0.5f, 1.2f), new Keyframe(1.0f, 1.0f));

        /// <summary>
        /// Stays NONE until a successful reply arrives, so Update does nothing while the request is
        /// pending or after a failure.
        /// </summary>
        SweepControl.SweepState state;

        /// <summary>
        /// Normalised show time: 0 to 1 is the 0.2 second pop, and passing 5 (one second in all)
        /// ends the element's display.
        /// </summary>
        float showTimer;
        GameObject curObject;

        /// <summary>
        /// Index of the next round to show; ItemShowEnter uses it and then increments it.
        /// </summary>
        int curIndex;

        /// <summary>
        /// 移动参数
        /// </summary>
        AnimationCurve moveCurve = new AnimationCurve(new Keyframe(0, 0), new Keyframe(1.0f, 1.0f));
        /// <summary>
        /// 移动前Grid的位置
        /// </summary>
        Vector3 startPos;

        /// <summary>
        /// Scroll destination; left equal to startPos when no scroll is needed, which the move
        /// updates treat as skip.
        /// </summary>
        Vector3 targetPos;

        float moveTimer;
        #endregion

        void Update()
        {
            // NONE, ENTER and EXIT have no per-frame work.
            switch (state)
            {
                case SweepState.ITEM_SHOW:
                    ItemShowUpdate(Time.deltaTime);
                    break;
                case SweepState.LABEL_SHOW:
                    LabelShowUpdate(Time.deltaTime);
                    break;
                case SweepState.LAST_SHOW:
                    LastShowUpdate(Time.deltaTime);
                    break;
                case SweepState.GRID_MOVE:
                    GridMoveUpdate(Time.deltaTime);
                    break;
                case SweepState.LABEL_MOVE:
                    LabelMoveUpdate(Time.deltaTime);
                    break;
                case SweepState.LAST_MOVE:
                    LastMoveUpdate(Time.deltaTime);
                    break;

            }
        }

        /// <summary>
        /// 进入扫荡状态进入
        /// </summary>
        private void EnterStateEnter()
        {
            // 序号为0的关卡开始扫荡
            curIndex = 0;

            // 初始位置设为0，y正方向为正
            this.curHeight = 0;
            // With curHeight 0 the scroll target is h - 460, so a first round up to 460 high
            // causes no scroll and its item appears on the next frame.
            GridMoveEnter();
        }

        /// <summary>
        /// 关卡出现
        /// </summary>
        private void ItemShowEnter()
        {
            // Instantiates the round at curIndex, places it at -curHeight under the grid and then
            // adds its height, so the following element goes directly below.
            state = SweepState.ITEM_SHOW;

            // 记时器
            showTimer = 0;

            // 实例化关卡展现
            curObject = Instantiate(itemPrefab) as GameObject;
            // 给扫荡界面关卡填充显示信息
            curObject.GetComponent<SweepItem>().InitBR(sweepResults[curIndex++]);
            // 父节点设置为grid
            curObject.transform.parent = grid.transform;

            // 大小设为（1,1,1）实例化的时候为0,0,0避免抖动
            curObject.transform.localScale = Vector3.one;
            // 设置位置
            curObject.transform.localPosition = new Vector3(0, -curHeight, 0);

            // 计算这一层的高度
            float tmp = curObject.GetComponent<SweepItem>().GetItemHeight();
            // 增加y坐标为下一项作准备
            curHeight += tmp;
        }

        private void ItemShowUpdate(float t)
        {
            // The pop lasts 0.2 seconds; scaleCurve goes 1 to 1.2 to 1, so at showTimer 0.5 (0.1
            // s) the item is at 1.2 scale.
            this.showTimer += t / 0.2f;

            // After the pop the scale is pinned to exactly one; once showTimer passes 5 the next
            // round scrolls in, or after the last round the summary label does.
            if (this.showTimer > 1)
            {
                if (this.curObject.transform.localScale != Vector3.one)
                {
                    this.curObject.transform.localScale = Vector3.one;
                }
                //图标出现完毕            

                if (this.showTimer > 5)
                {
                    // 下一个关卡信息存在
                    if (curIndex<sweepResults.Count)
                    {
                        // 下一状态为GRID向上移动
                        GridMoveEnter();
                    }
                    else // 下一个关卡信息不存在
                    {
                        // 下一状态为文字关卡出现
                        LabelMoveEnter();
                    }
                }
            }
            else
            {
                // 设置物体大小
                this.curObject.transform.localScale = Vector3.one * this.scaleCurve.Evaluate(this.showTimer);
            }
        }

        /// <summary>
        /// Computes the scroll for the round at curIndex, not yet consumed by ItemShowEnter, from
        /// the static height so nothing must be instantiated first. Example: curHeight 300 and a
        /// round with 7 drops (h 310) give 300 + 310 - 480 + 20 = 150, so the grid moves to y 150;
        /// a result of zero or less leaves the grid where it is.
        /// </summary>
        private void GridMoveEnter()
        {
            this.state = SweepState.GRID_MOVE;
            
            // 计算物体中心到底部的距离
            float h = SweepItem.GetItemHeight(sweepResults[curIndex]);
            
            // 当前高度 + 物体中心到底部的距离 - 界面高度/2 + 距离栏底端的距离
            // = grid需要向上移动的距离
            float tmp = this.curHeight + h - ViewHeight + 20;

            this.startPos = this.grid.transform.localPosition;
            this.targetPos = this.startPos;

            // 如果需要向上移动
            if (tmp > 0)
            {
                // x and z are set to zero; only y carries the scroll.
                this.targetPos = new Vector3(0, tmp, 0);
            }

            // 计时器
            this.moveTimer = 0;
        }

        /// <summary>
        /// Tweens the grid over 0.2 seconds, then snaps it to the target so float error does not
        /// remain, and shows the next item.
        /// </summary>
        private void GridMoveUpdate(float t)
        {
            // 不需要移动，直接进入item出现状态
            if (this.targetPos == this.startPos)
            {
                this.ItemShowEnter();
            }
            // 需要移动
            else
            {
                // 计时器
                this.moveTimer += t / 0.2f;
                // moveCurve is linear from (0,0) to (1,1), so the grid moves at constant speed and
                // temp reaching 1 ends the tween.
                float temp = this.moveCurve.Evaluate(this.moveTimer);

                // 设置grid的位置
                this.grid.transform.localPosition = (1 - temp) * this.startPos + temp * this.targetPos;

                // 设置结束
                if (temp >= 1)
                {
                    // 设置grid项目的位置以避免误差
                    this.grid.transform.localPosition = this.targetPos;

                    // item出现
                    this.ItemShowEnter();
                }
            }


        }

        /// <summary>
        /// Places the summary label below all rounds; its height is a fixed 120, matching the h
        /// used in LabelMoveEnter.
        /// </summary>
        private void LabelShowEnter()
        {
            this.state = SweepState.LABEL_SHOW;

            this.showTimer = 0;

            // The label prefab gets no data; only parent, scale and position are set.
            this.curObject = Instantiate(this.labelPrefab) as GameObject;
            this.curObject.transform.parent = this.grid.transform;

            this.curObject.transform.localScale = Vector3.one;
            this.curObject.transform.localPosition = new Vector3(0, -this.curHeight, 0);

            float tmp = 120;
            this.curHeight += tmp;
        }

        private void LabelShowUpdate(float t)
        {
            this.showTimer += t / 0.2f;

            // Same timing as ItemShowUpdate; after one second the final reward block scrolls in.
            if (this.showTimer > 1)
            {
                if (this.curObject.transform.localScale != Vector3.one)
                {
                    this.curObject.transform.localScale = Vector3.one;
                }


                //图标出现完毕


                if (this.showTimer > 5)
                {
                    // 最后一个奖励语句出现
                    this.LastMoveEnter();
                }
            }
            else
            {
                // 设置物体大小
                this.curObject.transform.localScale = Vector3.one * this.scaleCurve.Evaluate(this.showTimer);
            }


        }

        /// <summary>
        /// Same scroll rule as GridMoveEnter, with the label's fixed 120 height.
        /// </summary>
        private void LabelMoveEnter()
        {
            this.state = SweepState.LABEL_MOVE;
            // 计算物体中心到底部的距离
            float h = 120;
            // 当前高度 + 物体中心到底部的距离 - 界面高度/2 + 距离栏底端的距离
            // = grid需要向上移动的距离
            float tmp = this.curHeight + h - ViewHeight + 20;

            this.startPos = this.grid.transform.localPosition;
            this.targetPos = this.startPos;

            // 如果需要向上移动
            if (tmp > 0)
            {
                this.targetPos = new Vector3(0, tmp, 0);
            }

            // 计时器
            this.moveTimer = 0;
        }

        /// <summary>
        /// Mirrors GridMoveUpdate but ends by showing the label.
        /// </summary>
        private void LabelMoveUpdate(float t)
        {
            // 不需要移动，直接进入item出现状态
            if (this.targetPos == this.startPos)
            {
                this.LabelShowEnter();
            }
            // 需要移动
            else
            {
                // 计时器
                this.moveTimer += t / 0.2f;
                float temp = this.moveCurve.Evaluate(this.moveTimer);

                // 设置grid的位置
                this.grid.transform.localPosition = (1 - temp) * this.startPos + temp * this.targetPos;

                // 设置结束
                if (temp >= 1)
                {
                    // 设置grid项目的位置以避免误差
                    this.grid.transform.localPosition = this.targetPos;

                    // item出现
                    LabelShowEnter();
                }
            }
        }

        /// <summary>
        /// Creates the final reward block from extraGoods and adds its height to curHeight like the
        /// other elements.
        /// </summary>
        private void LastShowEnter()
        {
            this.state = SweepState.LAST_SHOW;

            // 记时器
            this.showTimer = 0;

            // 实例化关卡展现
            this.curObject = Instantiate(this.lastPrefab) as GameObject;
            // 给扫荡界面关卡填充显示信息
            this.curObject.GetComponent<SweepLast>().InitBR(this.extraGoods);
            // 父节点设置为grid
            this.curObject.transform.parent = this.grid.transform;

            // 大小设为（1,1,1）实例化的时候为0,0,0避免抖动
            this.curObject.transform.localScale = Vector3.one;
            // 设置位置
            this.curObject.transform.localPosition = new Vector3(0, -this.curHeight, 0);

            // 计算这一层的高度
            float tmp = this.curObject.GetComponent<SweepLast>().GetItemHeight();
            // 增加y坐标为下一项作准备
            this.curHeight += tmp;
        }

        private void LastShowUpdate(float t)
        {
            // 记时器
            this.showTimer += t / 0.2f;

            // 时间大于1
            if (this.showTimer > 1)
            {
                // LastShowUpdate never changes state, so the page stays in LAST_SHOW with the
                // block at scale one until it is closed.
                if (this.curObject.transform.localScale != Vector3.one)
                {
                    this.curObject.transform.localScale = Vector3.one;
                }

                //图标出现完毕
                if (this.showTimer > 5)
                {
                    this.curObject.transform.localScale = Vector3.one;
                }
            }
            // 大小灰度参数
            else
            {
                // 设置物体大小
                this.curObject.transform.localScale = Vector3.one * this.scaleCurve.Evaluate(this.showTimer);
            }
        }

        /// <summary>
        /// Scroll for the final block, using SweepLast's static height for extraGoods before the
        /// block exists.
        /// </summary>
        private void LastMoveEnter()
        {
            this.state = SweepState.LAST_MOVE;
            // 计算物体中心到底部的距离
            float h = SweepLast.GetItemHeight(this.extraGoods);
            // 当前高度 + 物体中心到底部的距离 - 界面高度/2 + 距离栏底端的距离
            // = grid需要向上移动的距离
            float tmp = this.curHeight + h - ViewHeight + 20;

            this.startPos = this.grid.transform.localPosition;
            this.targetPos = this.startPos;

            // 如果需要向上移动
            if (tmp > 0)
            {
                this.targetPos = new Vector3(0, tmp, 0);
            }

            // 计时器
            this.moveTimer = 0;
        }

        private void LastMoveUpdate(float t)
        {
            // 不需要移动，直接进入item出现状态
            if (this.targetPos == this.startPos)
            {
                this.LastShowEnter();
            }
            // 需要移动
            else
            {
                // 计时器
                this.moveTimer += t / 0.2f;
                float temp = this.moveCurve.Evaluate(this.moveTimer);

                // 设置grid的位置
                this.grid.transform.localPosition = (1 - temp) * this.startPos + temp * this.targetPos;

                // 设置结束
                if (temp >= 1)
                {
                    // 设置grid项目的位置以避免误差
                    this.grid.transform.localPosition = this.targetPos;

                    // item出现
                    this.LastShowEnter();
                }
            }


        }

        /// <summary>
        /// 发送扫荡信息。
        /// </summary>
        private void Sweep()
        {
            // Builds the request from the parsed copyId and sweepCount and sends it with SweepDone
            // as the callback.
            CSJumpBattle sweep = new CSJumpBattle();
            sweep.copyId = copyId;
            sweep.battleNum = sweepCount;
            NetManager.instance.SendHttp(10032, sweep, SweepDone, true);
        }
        //回调方法
        private void SweepDone(Packet cs, bool result)
        {

            // On failure nothing happens: state stays NONE and no rounds are shown.
            if (result)
            {
                // The reply's round list and extra goods replace the local lists the reveal reads.
                SCJumpBattle tmp = (SCJumpBattle)cs.Pro;

                // 扫荡物获得钱币总数
                int money = 0;
                // 扫荡物获得经验总数
                int exp = 0;
                // 扫荡历史记录
                this.sweepResults = tmp.jumpResult;
                // 额外掉落物品
                this.extraGoods = tmp.otherGoods;
                // The extra goods set the drop kit's data, while each round's own drops are added
                // through AddExtraItem below.
                StaticData.dropKit.SetData(tmp.otherGoods);
                foreach (JumpCopyResult result2 in tmp.jumpResult)
                {
                    Debug.Log(result2.addMoney + ";" + result2.battleOrder + ";" + result2.playerAddExp);

                    // Money and experience are summed over all rounds for the settlement data.
                    money += result2.addMoney;
                    exp += result2.playerAddExp;
                    foreach (CopyDropItem item in result2.dropGoods)
                    {
                        //显示掉落物品，不加入掉落总物品中
                        StaticData.dropKit.AddExtraItem(item.goodsId, item.goodsNum);
                    }
                }

                // A pending ruby cost is charged once and reset to zero; only when there is none
                // are sweep items consumed, sweepCount of them.
                if (StaticData.sweepRubyCost > 0)
                {
                    StaticData.userData.AddRuby(-StaticData.sweepRubyCost);
                    StaticData.sweepRubyCost = 0;
                }
                else
                {
                    // 扣去扫荡令
                    this.CostSweepItem(sweepCount);
                }
                // 传递给结算界面扫荡所需数据
                StaticData.currLevelData.copyId = copyId;
                StaticData.currLevelData.copyId = copyId;
                // chapterId comes from the copy's chapter in the static copy table.
                StaticData.currLevelData.chapterId = StaticData.allCopys[copyId].chapter.chapterId;
                // isOkToSaoDang is true only across the BATTLE_OVER AddMessage call and false
                // again right after it.
                StaticData.isOkToSaoDang = true;
                StaticData.addCount = sweepCount;
                StaticData.currLevelData.addPlayerExp = exp;
                StaticData.currLevelData.addMoney = money;
                DataMessageTool.AddMessage(DataMessage.BATTLE_OVER, null);
                StaticData.isOkToSaoDang = false;

                // 开始展示
                this.EnterStateEnter();
            }
        }

        /// <summary>
        /// 扣掉扫荡物或扫荡令
        /// </summary>
        private void CostSweepItem(int num)
        {
            // Subtracts num from every inventory entry of type SWEEP_ROULEAU, so with two such
            // entries both are reduced.
            foreach (UIEquipment item in StaticData.allEquipments)
            {
                // 遍历背包，是扫荡物的时候减少数量
                if (item.type == UI.EquipmentType.SWEEP_ROULEAU)
                {
                    item.AddCount(-num);
                }
            }
        }

        protected override void DoOpen()
        {
            //初始化状态不存在
            state = SweepState.NONE;
            //清理记录
            sweepResults.Clear();
            // Lists and state are reset before the request so a reopened page does not reveal old
            // rounds.
            extraGoods.Clear();

            // 解析参数
            if (m_Options.ContainsKey("copyId") && m_Options.ContainsKey("count"))
            {
                // Keys match GetOptions; int.Parse throws on a non-numeric value.
                copyId = int.Parse(m_Options["copyId"]);
                sweepCount = int.Parse(m_Options["count"]);

                // 快速扫荡
                Sweep();
            }
            else
            {
                // Without both keys the page closes and a message box reports the error; no
                // request is sent.
                this.Close();
                // 没有合适的参数无法扫荡
                BoxManager.CreateMsgBox("内部异常");
            }

            base.DoOpen();
        }


        protected override void DoClose()
        {
            // 关窗口时删除GridItem子物体
            for (int i = this.grid.transform.childCount - 1; i >= 0; i--)
            {
                UnityEngine.Object.Destroy(this.grid.transform.GetChild(i).gameObject);
            }
            // Resets the scroll so the next sweep starts with the grid at the top.
            this.grid.transform.localPosition = UnityEngine.Vector3.zero;
        }


        /// <summary>
        /// 扫荡界面参数（copyId=副本id&count=扫荡次数）
        /// </summary>
        /// <param name="copyId">副本id</param>
        /// <param name="count">扫荡次数</param>
        /// <returns></returns>
        public static string GetOptions(int copyId, int count)
        {
            // Builds the option string DoOpen expects; GetOptions(12, 3) gives copyId=12&count=3.
            string tmp = "copyId=" + copyId + "&count=" + count;
            return tmp;
        }
    }
}
