/*
 * Drives the map-selection page through a small state machine built on FSMControl.
 * SelectMapControl owns the machine, registers the enter, wait, fade, move and exit states with
 * enter as the default, and is ticked every frame by its SelectMap page, where it also bobs the
 * page-turn arrows. The page asks it to fade between the normal and elite chapter lists or to move
 * to another chapter, and these requests reach the machine only while the wait state is current.
 * The states reach the page through the controller. The enter state builds the page and reveals
 * the current panel. The fade state cross-fades the two lists and then makes the page adopt
 * ClassIdNext.
 */
using UnityEngine;
using UI;
using Com.Cyvenex.H1.DictEnum;

namespace Map
{
    #region 状态机

    public class SelectMapControl : FSMControl
    {
        #region 变量

        private SelectMap selectMap;
        /// <summary>
        /// Taken from the page's MapListMin and MapListMax; the fade state assigns them as layerNum
        /// to the incoming and outgoing panels.
        /// </summary>
        private int _minShowMap;
        private int _maxShowMap;

        /// <summary>
        /// Width of one chapter cell in the current grid, written by SetCurPanelData;
        /// GetGridPosById and GetNextPos multiply it by a cell index.
        /// </summary>
        private float _gridWidth;

        private bool _isOver;

        #region 箭头翻页按钮位置预设

        /// <summary>
        /// 左箭头后退到初始位置位移值
        /// </summary>
        private float valueDotLeft = -1;
        /// <summary>
        /// 左箭头初始位置坐标
        /// </summary>
        private Vector3 posLeftStart = new Vector3(-512, 0, 0);

        /// <summary>
        /// 左箭头结束位置坐标
        /// </summary>
        private Vector3 posLeftOver = new Vector3(-490, 0, 0);

        /// <summary>
        /// 右箭头初始位置坐标
        /// </summary>
        private Vector3 posRightStart = new Vector3(512, 0, 0);

        /// <summary>
        /// 右箭头结束位置坐标
        /// </summary>
        private Vector3 posRightOver = new Vector3(490, 0, 0);

        #endregion

        #endregion

        #region 外部属性

        public SelectMap SelectMap
        {
            get { return selectMap; }
            private set { selectMap = value; }
        }

        public bool IsOver
        {
            get { return _isOver; }
            private set { _isOver = value; }
        }

        #endregion

        #region 公开方法

        public SelectMapControl(SelectMap preSelectMap, int minShowMap, int maxShowMap)
        {
            this.SelectMap = preSelectMap;
            this._maxShowMap = maxShowMap;
            this._minShowMap = minShowMap;
            // InitState runs after SelectMap is assigned, because every state is built with this
            // controller and reaches the page through it.
            this.InitState();
        }

        private void InitState()
        {
            // Enter is both added and made the default, so the machine starts by building the page
            // before any wait, fade or move.
            SelectMapStateEnter STATE1 = new SelectMapStateEnter(StateID.UI_MAP_SELECT_ENTER, this);
            this.m_machine.AddState(STATE1);
            this.m_machine.SetDefaultState(STATE1);
            this.m_machine.AddState(new SelectMapStateWait(StateID.UI_MAP_SELECT_WAIT, this));
            this.m_machine.AddState(new SelectMapStateFade(StateID.UI_MAP_SELECT_FADE, this));
            this.m_machine.AddState(new SelectMapStateMove(StateID.UI_MAP_SELECT_MOVE, this));
            this.m_machine.AddState(new SelectMapStateExit(StateID.UI_MAP_SELECT_EXIT, this));
        }

        /// <summary>
        /// 逻辑刷新接口
        /// </summary>
        /// <param name="time"></param>
        public virtual void Update(float time)
        {
            if (this.m_machine != null)
            {
                this.m_machine.UpdateMachine(time);

                // The arrow bob runs after the machine tick on every frame, whichever state is
                // current.
                UpdateBtn(time);
            }
        }

        /// <summary>
        /// 切换出按钮摇摆参考值（0-1）
        /// </summary>
        private void UpdateBtn(float time)
        {
            // valueDotLeft sweeps from -1 toward 1 at 2.5 units per second (time * 2 / 0.8), so
            // one sweep takes 0.8 s, and value = 1 - |valueDotLeft| rises from 0 to 1 and falls
            // back. After one 0.1 s tick from -1, valueDotLeft is -0.75, value is 0.25, and the
            // left arrow sits at x = -512*0.75 + -490*0.25 = -506.5. The wrap check runs before
            // the increment, so the last step of a sweep can pass 1 slightly.
            if (valueDotLeft >= 1.0f)
                valueDotLeft = -1.0f;
            valueDotLeft += time * 2 / 0.8f;
            float value = 1 - Mathf.Abs(valueDotLeft);

            // Only visible arrows are moved; RefreshBtn and EnterUIShow decide which ones are
            // active.
            if (SelectMap.btnMapLeft.activeSelf)
            {
                SelectMap.btnMapLeft.transform.localPosition = posLeftStart * (1 - value) + posLeftOver * value;
            }
            if (SelectMap.btnMapRight.activeSelf)
            {
                SelectMap.btnMapRight.transform.localPosition = posRightStart * (1 - value) + posRightOver * value;
            }
        }

        public void SetCurPanelData()
        {
            // GetCurGrid returns null for a class id other than NormalCopy or EliteCopy, so this
            // needs a valid current class.
            GridWidth = GetCurGrid().CellWidth;
        }

        #endregion

        #region 场景静态数据显示动画

        /// <summary>
        /// 最大显示数量
        /// </summary>
        public int MaxShowMap
        {
            get { return _maxShowMap; }
            private set { _maxShowMap = value; }
        }
        /// <summary>
        /// 最小显示数量
        /// </summary>
        public int MinShowMap
        {
            get { return _minShowMap; }
            private set { _minShowMap = value; }
        }

        public float GridWidth
        {
            get { return _gridWidth; }
            set { _gridWidth = value; }
        }

        #endregion

        #region 对外方法

        public void ChangeClassId()
        {
            SelectMap.ChangeClassId();
        }

        /// <summary>
        /// ChangeCopyDate branches on ClassIdView, so it must follow ChangeClassId, as FadeEnd
        /// does.
        /// </summary>
        public void ChangeCopyDate()
        {
            SelectMap.ChangeCopyDate();
        }

        #region 动画触发

        /// <summary>
        /// 进入淡出动画
        /// </summary>
        public void GotoFade()
        {
            // No fade starts when the requested class is already the one on screen.
            if (SelectMap.ClassIdView == SelectMap.ClassIdNext)
                return;
            // Requests outside the wait state are dropped, so a click during a fade or a move does
            // nothing.
            if (this.m_machine.GetCurrentStateID() == StateID.UI_MAP_SELECT_WAIT)
            {
                ((SelectMapStateWait)this.m_machine.GetCurrentState()).GotoFade();
            }
        }

        #endregion

        #region 提供数据

        public UIPanel GetCurPanel()
        {
            return GetPanelByClassId(SelectMap.ClassIdView);
        }

        public UIPanel GetNextPanel()
        {
            return GetPanelByClassId(SelectMap.ClassIdNext);
        }

        public CenterGrid GetCurGrid()
        {
            return GetGridByClassId(SelectMap.ClassIdView);
        }

        public CenterGrid GetNextGrid()
        {
            return GetGridByClassId(SelectMap.ClassIdNext);
        }

        public UISprite GetCurSprite()
        {
            return GetSpriteByClassId(SelectMap.ClassIdView);
        }

        public UISprite GetNextSprite()
        {
            return GetSpriteByClassId(SelectMap.ClassIdNext);
        }

        public UIPanel GetPanelByClassId(int type)
        {
            // Any id other than NormalCopy or EliteCopy yields null. All three lookups share this
            // mapping: normal pairs panelMapNormal, gridMapNormal and sprfTopMask, and elite pairs
            // the elite panel, the elite grid and sprfTopMask2.
            DictClassEnum eType = (DictClassEnum)type;
            switch (eType)
            {
                case DictClassEnum.NormalCopy:
                    return SelectMap.panelMapNormal;
                case DictClassEnum.EliteCopy:
                    return SelectMap.panelMapElite;
                default:
                    return null;
            }
        }

        public CenterGrid GetGridByClassId(int type)
        {
            DictClassEnum eType = (DictClassEnum)type;
            switch (eType)
            {
                case DictClassEnum.NormalCopy:
                    return SelectMap.gridMapNormal;
                case DictClassEnum.EliteCopy:
                    return SelectMap.gridMapElite;
                default:
                    return null;
            }
        }

        public UISprite GetSpriteByClassId(int type)
        {
            DictClassEnum eType = (DictClassEnum)type;
            switch (eType)
            {
                case DictClassEnum.NormalCopy:
                    return SelectMap.sprfTopMask;
                case DictClassEnum.EliteCopy:
                    return SelectMap.sprfTopMask2;
                default:
                    return null;
            }
        }
        #endregion

        #region 得到目标数据

        public Vector3 GetGridPosById(int id)
        {
            // Offset that brings cell id to the grid parent's origin, because AddMap places cell i
            // at +CellWidth*i; GridWidth 1024 and id 2 give x = -2048.
            return new Vector3(-GridWidth * id, 0, 0);
        }

        public Vector3 GetNextPos()
        {
            // Same offset for the page's pending target numNextMapView, which SubTurnLeft or
            // SubTurnRight set before starting the move.
            return new Vector3(-GridWidth * SelectMap.numNextMapView, 0, 0);
        }

        #endregion

        #region 翻页操作

        public void PageTurnLeft()
        {
            // Left and right take the same path here, because the direction is carried only by
            // numNextMapView, which the page sets before calling.
            FSMTurnPagr();
        }

        public void PageTurnRight()
        {
            FSMTurnPagr();
        }

        private void FSMTurnPagr()
        {
            if (this.m_machine.GetCurrentStateID() == StateID.UI_MAP_SELECT_WAIT)
            {
                ((SelectMapStateWait)this.m_machine.GetCurrentState()).GotoMove();
            }
        }

        public void TurnToPageOver()
        {
            // Makes the page commit numNextMapView as its shown index and update CopyId.
            SelectMap.PageMoveOver();
        }

        #endregion

        #endregion
    }

    #region 进入态

    public class SelectMapStateEnter : FSMState
    {
        #region 枚举

        /// <summary>
        /// NONE keeps the state current; CheckTransitions maps WAIT and EXIT to their state ids.
        /// </summary>
        private enum Next { NONE = 0, WAIT, EXIT, }

        #endregion

        #region 变量

        private Next _next;

        private SelectMapControl smc;

        private bool _isOpen;

        #endregion

        #region 公开方法

        public SelectMapStateEnter(StateID id, FSMControl control)
            : base(id, control)
        {
            
        }

        public override StateID CheckTransitions()
        {
            if (this._next == Next.EXIT)
            {
                return StateID.UI_MAP_SELECT_EXIT;
            }
            else if (this._next == Next.WAIT)
            {
                return StateID.UI_MAP_SELECT_WAIT;
            }

            // Returning its own id keeps the machine in this state.
            return m_stateID;
        }

        public override void Enter()
        {
            this._next = Next.NONE;

            // Update relies on this cast having run in Enter.
            smc = (SelectMapControl)this.m_control;

            this._isOpen = false;

            // InitPage builds the maps and resolves CopyId before base.Enter.
            InitPage();

            base.Enter();
        }

        public override void Update(float time)
        {
            // Waits until CreatePointMap has set both drag flags, and _isOpen makes the reveal
            // happen once per entry.
            if (smc.SelectMap.CanDragNormal && smc.SelectMap.CanDragElite && !_isOpen)
            {
                smc.SelectMap.RefreshCopyBtn();
                smc.GetCurPanel().alpha = 0;
                smc.GetCurPanel().gameObject.SetActive(true);
                _isOpen = true;
                smc.GetCurPanel().alpha = 1;
                // Read by CheckTransitions to hand over to the wait state.
                this._next = Next.WAIT;
            }
        }

        public override void Exit()
        {
            base.Exit();
        }

        #endregion

        #region 私有方法

        private void InitPage()
        {
            // Order matters: EnterUIShow picks the mask sprite from ClassIdView, InitSelectMap
            // resolves CopyId, and ChangeTitle then looks that CopyId up.
            smc.SelectMap.EnterUIShow();
            smc.SelectMap.InitSelectMap();
            smc.SelectMap.ChangeTitle();
        }

        #endregion
    }

    #endregion

    #region 退出态

    public class SelectMapStateExit : FSMState
    {
        #region 公开方法

        public SelectMapStateExit(StateID id, FSMControl control)
            : base(id, control)
        {

        }
        /// <summary>
        /// The exit state only runs base.Enter and overrides no transitions of its own.
        /// </summary>
        public override void Enter()
        {
            base.Enter();
        }

        #endregion
    }

    #endregion

    #region 淡出态

    public class SelectMapStateFade : FSMState
    {
        #region 枚举

        private enum Next { NONE = 0, WAIT, EXIT, }

        #endregion

        private Next _next;

        private float _time;
        /// <summary>
        /// Fade length in seconds: each tick divides its time by this, which normalises _time to
        /// 0..1, so the fade lasts 0.4 s.
        /// </summary>
        private float _writeRate = 0.4f;

        private SelectMapControl smc;

        private UIPanel panelCurShow;
        private UIPanel panelNextShow;
        private UISprite btnCurShow;
        private UISprite btnNextShow;

        /// <summary>
        /// Ease-out curve that starts at 0 with slope 2 and flattens to 1 with slope 0. At _time
        /// 0.25 it gives about 0.4375, which leaves the current panel at alpha 0.5625.
        /// </summary>
        private AnimationCurve _animCurve = new AnimationCurve(new Keyframe[] { new Keyframe(0, 0, 0, 2), new Keyframe(1, 1, 0, 0) });

        #region 公开方法

        public SelectMapStateFade(StateID id, FSMControl control)
            : base(id, control)
        {
            
        }

        public override StateID CheckTransitions()
        {
            if (this._next == Next.EXIT)
            {
                return StateID.UI_MAP_SELECT_EXIT;
            }
            else if (this._next == Next.WAIT)
            {
                return StateID.UI_MAP_SELECT_WAIT;
            }

            return m_stateID;
        }

        public override void Enter()
        {
            this.smc = (SelectMapControl)this.m_control;
            this._next = Next.NONE;

            this._time = 0;
            InitFadePanel();

            base.Enter();
        }

        public override void Update(float time)
        {
            this._time += time / this._writeRate;

            float value = _animCurve.Evaluate(this._time);
            // The next panel stays at alpha 1 from InitFadePanel; only the current panel and the
            // two mask sprites change here.
            panelCurShow.alpha = 1 - value;
            btnCurShow.alpha = 1 - value;
            btnNextShow.alpha = value;

            if (this._time >= 1)
            {
                this._next = Next.WAIT;
            }

            // EXIT is checked after WAIT, so IsOver wins over a finished fade in the same tick.
            if (((SelectMapControl)this.m_control).IsOver)
            {
                this._next = Next.EXIT;
            }
        }

        public override void Exit()
        {
            // FadeEnd runs on leaving, whichever transition caused the exit.
            FadeEnd();
            base.Exit();
        }

        #endregion

        #region 私有方法

        private void InitFadePanel()
        {
            // The four targets are cached once, so the fade keeps its panels even if ShowNormal or
            // ShowElite reassigns ClassIdNext while it runs.
            panelCurShow = smc.GetCurPanel();
            panelNextShow = smc.GetNextPanel();

            btnCurShow = smc.GetCurSprite();
            btnNextShow = smc.GetNextSprite();

            // The outgoing panel gets MaxShowMap and the incoming panel gets MinShowMap, so the
            // two active panels carry different layer values during the cross-fade.
            panelCurShow.layerNum = smc.MaxShowMap;
            panelNextShow.layerNum = smc.MinShowMap;

            // The incoming panel is opaque from the start while its mask sprite starts hidden;
            // Update then fades that sprite in and the current panel out.
            panelNextShow.alpha = 1;
            btnNextShow.alpha = 0;

            panelNextShow.gameObject.SetActive(true);
            btnNextShow.gameObject.SetActive(true);

            panelCurShow.alpha = 1;
            btnCurShow.alpha = 1;

            panelCurShow.gameObject.SetActive(true);
            btnCurShow.gameObject.SetActive(true);
        }

        private void FadeEnd()
        {
            // Hides the old pair through the cached references. ChangeCopyDate then reads the new
            // ClassIdView, and RefreshCopyBtn shows that class's button group.
            panelCurShow.alpha = 0;
            panelCurShow.gameObject.SetActive(false);
            btnCurShow.alpha = 0;
            btnCurShow.gameObject.SetActive(false);

            smc.ChangeClassId();
            smc.ChangeCopyDate();
            smc.SelectMap.RefreshCopyBtn();
        }

        #endregion
    }

    #endregion

    #endregion
}
