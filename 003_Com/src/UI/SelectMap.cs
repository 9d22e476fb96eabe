/*
 * Map-selection page that lists normal and elite chapters, each drawn as one map cell in a
 * horizontal grid. DoOpen parses the type, id, cid and slider options, hides both lists and
 * creates a SelectMapControl, which Unity's Update then ticks every frame. That controller's enter
 * state calls EnterUIShow, InitSelectMap and ChangeTitle. InitSelectMap builds CMDM lists from
 * StaticData, picks the shown index of each list and instantiates only that map; neighbours are
 * instantiated when the player turns a page by arrow or drag. ClassIdView, CopyId and the shown
 * indices form the shared state: the controller's states read and commit them, and SaveOptString
 * writes them back so a reopen restores the same chapter.
 */
using UnityEngine;
using System.Collections.Generic;

using Com.Cyvenex.H1.DictEnum;

using Map;

namespace UI
{
    public class SelectMap : Page
    {
        #region 变量数据

        /// <summary>
        /// Textures whose mainTexture UnloadAssetOfMap releases on Hide and DoClose; emptied at the
        /// start of DoOpen.
        /// </summary>
        public List<UITexture> listMapTex = new List<UITexture>();

        /// <summary>
        /// 指向的副本ID
        /// </summary>
        private int curShowMapId;

        /// <summary>
        /// 选择地图数据控制类
        /// </summary>
        private SelectMapControl selMapClass = null;

        #region panel

        /// <summary>
        /// Class id of the list on screen, compared with NormalCopy and EliteCopy. ClassIdNext
        /// holds the fade target and becomes ClassIdView in ChangeClassId.
        /// </summary>
        [HideInInspector]
        public int ClassIdView
        {
            get { return classIdView; }
            private set { classIdView = value; }
        }
        private int classIdView;

        /// <summary>
        /// chapterId of the shown chapter. A value of -1 makes InitOptionData pick the last open
        /// chapter, and SubTurnLeft and SubTurnRight locate the current cell by this id.
        /// </summary>
        [HideInInspector]
        public int CopyId
        {
            get { return copyId; }
            private set { copyId = value; }
        }
        private int copyId;

        [HideInInspector]
        public int ClassIdNext
        {
            get { return classIdNext; }
            private set { classIdNext = value; }
        }
        private int classIdNext;

        /// <summary>
        /// 副本列表界面
        /// </summary>
        public UIPanel panelMapNormal;
        /// <summary>
        /// 副本表格
        /// </summary>
        public CenterGrid gridMapNormal;
        /// <summary>
        /// 精英副本列表界面
        /// </summary>
        public UIPanel panelMapElite;
        /// <summary>
        /// 精英副本表格
        /// </summary>
        public CenterGrid gridMapElite;

        /// <summary>
        /// Handed to SelectMapControl as the larger and smaller layerNum values that the fade gives
        /// the outgoing and incoming panels.
        /// </summary>
        public int MapListMax;

        public int MapListMin;

        /// <summary>
        /// 地图预设
        /// </summary>
        public GameObject prefabMap;

        public GameObject objTopRoot;

        public GameObject objBottomRoot;

        public GameObject btnMapLeft;

        public GameObject btnMapRight;

        public GameObject btnNormalGroup;

        public GameObject btnEliteGroup;

        #endregion 

        #region 顶部内容

        public UISprite sprfTopMask;

        public UISprite sprfTopMask2;

        /// <summary>
        /// 标题
        /// </summary>
        public UILabel lableNormalTitle;

        #endregion

        #region 底部内容

        /// <summary>
        /// 精英副本按钮根节点
        /// </summary>
        public GameObject btnGroup;

        /// <summary>
        /// 精英副本按钮
        /// </summary>
        public GameObject btnElite;

        /// <summary>
        /// 普通副本章节集合
        /// </summary>
        public List<CMDM> listNormalCell;

        /// <summary>
        /// 精英副本章节集合
        /// </summary>
        public List<CMDM> listEliteCell;

        #endregion

        /// <summary>
        /// Index of the chapter that a pending page move targets; set before each PageTurnLeft or
        /// PageTurnRight and committed by PageMoveOver.
        /// </summary>
        public int numNextMapView
        {
            get { return _numNextMapView; }
            private set { _numNextMapView = value; }
        }
        private int _numNextMapView;

        #endregion

        protected override void DoOpen()
        {
            // Both clears run before the options are read, so each open starts from empty grids;
            // Unity destroys the children after the current frame's update.
            listMapTex.Clear();
            CleanAllMap();

            #region 参数提取

            // int.Parse needs every key to hold a number; GetOption always writes all four.
            ClassIdView = int.Parse(m_Options["type"]);
            CopyId = int.Parse(m_Options["id"]);
            curShowMapId = int.Parse(m_Options["cid"]);
            isShowSlider = int.Parse(m_Options["slider"]) == 1;
            if (isShowSlider)
                m_Manager.sliderPage.Show();
            else
                m_Manager.sliderPage.Hide();

            Debug.LogWarning("OpenSelectMap! type=" + StaticData.IsNextMap + "&id=" + StaticData.NextChapterNew(ClassIdView, CopyId) + "&cid=" + StaticData.CopyIsLast(ClassIdView, StaticData.currLevelData.copyId));
            // Only GetOptionDefault leaves IsNextMap true, so this reset applies only to a default
            // open; the -1 makes InitOptionData show the last open chapter.
            if (StaticData.IsNextMap && StaticData.NextChapterNew(ClassIdView, CopyId) && StaticData.CopyIsLast(ClassIdView, StaticData.currLevelData.copyId))
                CopyId = -1;

            Debug.LogWarning("OpenSelectMap! type=" + ClassIdView + "&id=" + CopyId + "&cid=" + curShowMapId);

            #endregion

            InitPanel();
            // Created after InitPanel has hidden both lists and after ClassIdView and CopyId are
            // set, because its states read them.
            selMapClass = new SelectMapControl(this, MapListMin, MapListMax);

            base.DoOpen();

            // The elite entry needs level 11 and at least one open elite chapter (numEliteShow !=
            // -1).
            if (StaticData.userData.Level >= 11 && numEliteShow != -1)
            {
                btnGroup.SetActive(true);
                btnElite.SetActive(true);
            }
            else
            {
                btnGroup.SetActive(false);
                btnElite.SetActive(false);
            }

            #region 导航判断

            if (StaticData.userData.UserGuide.IsShowed)
                GuideManager.Instance.UpdateLevelIdToServer();

            bool guideShown = false;
            // guideShown makes the guides exclusive: the first guide has priority, the elite guide
            // shows only if nothing else did, and with neither the guide is hidden.
            if (!StaticData.userData.UserGuide.ShowedFlags[0] && !StaticData.userData.UserGuide.IsShowed && !guideShown)
            {
                GuideManager.Instance.ShowGuide(new Vector3(-327, -187, 0), LanguageTools.GetText(1208), new Vector3(-300, -320, 0), true, true);
                guideShown = true;
            }

            if (!StaticData.userData.UserGuide.ShowedFlags[6] && StaticData.userData.Level >= 11 && numEliteShow != -1 && !guideShown)
            {
                GuideManager.Instance.RefreshGuildCoverPanel();
                Vector3 guidePos = Vector3.zero;
                // btnElite is moved under the cover panel only to read its position in that
                // panel's space. Unity's parent setter keeps the world position, so localPosition
                // is re-expressed there before the old parent is restored.
                Transform oldParent = btnElite.transform.parent;
                btnElite.transform.parent = GuideManager.Instance.coverPanel.transform;
                guidePos = btnElite.transform.localPosition;
                btnElite.transform.parent = oldParent;
                GuideManager.Instance.ShowGuide(guidePos, string.Empty, new Vector3(-450, -320, 0), false, true);
                guideShown = true;
            }

            if (!guideShown)
                GuideManager.Instance.HideGuide();

            #endregion
        }

        public override void Hide()
        {
            UnloadAssetOfMap();
            base.Hide();
        }

        protected override void DoClose()
        {
            UnloadAssetOfMap();
            base.DoClose();
        }

        private void UnloadAssetOfMap()
        {
            // Walks backward, so removing the current entry does not shift the entries still to
            // visit.
            for (int i = this.listMapTex.Count - 1; i >= 0; i--)
            {
                UITexture text = this.listMapTex[i];
                this.listMapTex.Remove(text);
                Resources.UnloadAsset(text.mainTexture);
            }
        }

        private void CleanAllMap()
        {
            // Destroys every map cell under both grids, to match the CMDM lists that InitMapList
            // rebuilds with obj null.
            for (int i = gridMapNormal.transform.childCount - 1; i >= 0; i--)
            {
                Destroy(gridMapNormal.transform.GetChild(i).gameObject);
            }
            for (int i = gridMapElite.transform.childCount - 1; i >= 0; i--)
            {
                Destroy(gridMapElite.transform.GetChild(i).gameObject);
            }
        }

        /// <summary>
        /// Hide unloads the maps, so the page is opened again, from the options SaveOptString kept,
        /// when a full-screen page over it closes (a stage won meanwhile shows the next one).
        /// </summary>
        public override void DoReopen()
        {
            DoOpen();
        }

        protected override void SaveOptString()
        {
            // Writes the same four keys that DoOpen parses, from the class, chapter and shown-copy
            // id in view, so DoReopen lands on the same chapter.
            m_Options["type"] = ClassIdView.ToString();
            m_Options["id"] = CopyId.ToString();
            m_Options["cid"] = curShowMapId.ToString();
            m_Options["slider"] = (isShowSlider ? 1 : 0).ToString();
        }

        public static string GetOption(DictClassEnum preClassId1, int preId)
        {
            // The shorter overloads default cid to -1 and slider to true.
            return GetOption(preClassId1, preId, -1);
        }

        public static string GetOption(DictClassEnum preClassId1, int preId, int preCopyId)
        {
            return GetOption(preClassId1, preId, preCopyId, true);
        }

        public static string GetOption(DictClassEnum preClassId1, int preId, int preCopyId, bool slider)
        {
            // GetOption(NormalCopy, 3, 7, false) yields "type=", then the enum's int value, then
            // "&id=3&cid=7&slider=0".
            string strT = "type=" + ((int)preClassId1).ToString();
            string strI = "&id=" + preId;
            string strC = "&cid=" + preCopyId;
            string strSlider = "&slider=" + (slider ? 1 : 0);
            // Every explicit option clears IsNextMap, so DoOpen keeps the chapter id it was given.
            StaticData.IsNextMap = false;
            return strT + strI + strC + strSlider;
        }

        public static string GetOptionDefault()
        {
            string option = GetOption(DictClassEnum.NormalCopy, -1, -1);
            // Set after GetOption because GetOption clears it; while it stays true, DoOpen may
            // replace CopyId with -1.
            StaticData.IsNextMap = true;
            return option;
        }

        private void Update()
        {
            // selMapClass stays null until the first DoOpen.
            if (selMapClass != null)
                selMapClass.Update(Time.deltaTime);
        }

        #region 操作

        #region 初始化面板

        public void InitPanel()
        { 
            // Both lists, their button groups and mask sprites start hidden; the enter state later
            // reveals the current panel.
            panelMapNormal.alpha = 0;
            panelMapNormal.gameObject.SetActive(false);
            btnNormalGroup.SetActive(false);
            sprfTopMask.gameObject.SetActive(false);

            panelMapElite.alpha = 0f;
            panelMapElite.gameObject.SetActive(false);
            btnEliteGroup.SetActive(false);
            sprfTopMask2.gameObject.SetActive(false);
        }

        #endregion

        #region 显示当前界面

        public void ChangeClassId()
        {
            ClassIdView = ClassIdNext;
        }

        public void ChangeCopyDate()
        {
            // Uses the new class's shown index, so that index must not be -1; ShowElite refuses to
            // switch to elite when numEliteShow is -1.
            if (ClassIdView == (int)DictClassEnum.NormalCopy)
                CopyId = listNormalCell[numNormalShow].data.chapterId;
            else if (ClassIdView == (int)DictClassEnum.EliteCopy)
                CopyId = listEliteCell[numEliteShow].data.chapterId;
        }

        #endregion

        #region 显示目标界面

        #region 拖动判断

        /// <summary>
        /// Set true at the end of CreatePointMap; the enter state waits for both flags before it
        /// reveals the panel.
        /// </summary>
        public bool CanDragNormal
        {
            get { return _CanDragNormal; }
            private set { _CanDragNormal = value; }
        }
        private bool _CanDragNormal;

        public bool CanDragElite
        {
            get { return _CanDragElite; }
            private set { _CanDragElite = value; }
        }
        private bool _CanDragElite;

        #endregion

        #region 副本箭头按钮

        /// <summary>
        /// Index into listNormalCell of the shown chapter; numEliteShow plays the same role for
        /// listEliteCell, and -1 means no chapter in that list is open.
        /// </summary>
        public int numNormalShow
        {
            get { return _numNormalShow; }
            private set { _numNormalShow = value; }
        }
        private int _numNormalShow;

        public int numEliteShow
        {
            get { return _numEliteShow; }
            private set { _numEliteShow = value; }
        }
        private int _numEliteShow;

        /// <summary>
        /// Starts with both arrows visible. The left arrow hides at index 0, and the right arrow
        /// hides at the last index or when the next chapter is not challenged; with five chapters
        /// and numNormalShow 4 the right arrow hides.
        /// </summary>
        public void RefreshBtn()
        {
            btnMapLeft.SetActive(true);
            btnMapRight.SetActive(true);
            if (ClassIdView == (int)DictClassEnum.NormalCopy)
            {
                if (this.numNormalShow <= 0)
                    btnMapLeft.SetActive(false);
                // The bounds test comes first, so the index+1 lookup only runs inside the list.
                if (this.numNormalShow >= (this.listNormalCell.Count - 1) || !this.listNormalCell[this.numNormalShow + 1].data.challenged)
                    btnMapRight.SetActive(false);
            }
            else if (ClassIdView == (int)DictClassEnum.EliteCopy)
            {
                if (this.numEliteShow <= 0)
                    btnMapLeft.SetActive(false);
                if (this.numEliteShow >= (this.listEliteCell.Count - 1) || !this.listEliteCell[this.numEliteShow + 1].data.challenged)
                    btnMapRight.SetActive(false);
            }
        }

        public void RefreshCopyBtn()
        {
            // Exactly one group shows for a known class; an unknown class leaves both hidden.
            btnNormalGroup.SetActive(false);
            btnEliteGroup.SetActive(false);
            if (ClassIdView == (int)DictClassEnum.NormalCopy)
            {
                btnNormalGroup.SetActive(true);
            }
            else if (ClassIdView == (int)DictClassEnum.EliteCopy)
            {
                btnEliteGroup.SetActive(true);
            }
        }

        #endregion

        #region 副本地图

        public void DragOver(Vector3 val)
        {
            // Drags under 50 units on x are ignored. A leftward drag (e.g. x = -80) goes to the
            // next chapter without the locked popup, and a rightward drag goes back.
            if (Mathf.Abs(val.x) < 50)
                return;
            if (val.x < 0)
                DragTurnRight();
            else
                TurnLeft();
        }

        public void OpenBattleBefore(int chisId, int copyId)
        {
            string option = string.Empty;
            // Options are built with the elite copy type and the page's slider setting.
            option = BattleBeforeCtrl.CreteOptions(BattleBeforeCtrl.BBCCopyType.elite, chisId, copyId, isShowSlider);
            m_Manager.OpenPage("BattleBefore", option);
        }

        #region 翻页操作

        /// <summary>
        /// 显示副本列表
        /// </summary>
        public void ShowNormal()
        {
            // ClassIdNext is assigned even if GotoFade then ignores the request.
            ClassIdNext = (int)DictClassEnum.NormalCopy;
            selMapClass.GotoFade();
        }

        /// <summary>
        /// 显示精英副本
        /// </summary>
        public void ShowElite()
        {
            // Blocks the elite list when no elite chapter is open, and shows text 2020 instead.
            if (numEliteShow == -1)
            {
                BoxManager.CreateMsgBox(LanguageTools.GetText(2020));
                return;
            }

            ClassIdNext = (int)DictClassEnum.EliteCopy;
            selMapClass.GotoFade();

            // The elite guide flag is marked and sent to the server the first time the player
            // opens the elite list.
            if (!StaticData.userData.UserGuide.ShowedFlags[6])
            {
                StaticData.userData.UserGuide.SetIsShowed(6);
                GuideManager.Instance.UpdateLevelIdToServer();
            }
        }

        #region 初始化地图数据

        public void InitSelectMap()
        {
            // Order matters: InitOptionData needs the lists, and CreatePointMap needs the resolved
            // indices.
            InitMapList();
            InitOptionData();
            CreatePointMap();
        }

        private void InitMapList()
        {
            numNormalShow = -1;
            numEliteShow = -1;
            listNormalCell = new List<CMDM>();
            listEliteCell = new List<CMDM>();

            // Later open chapters overwrite earlier ones, so numNormalShow ends as the last index
            // with isOpenChk; open flags [true, true, false] give 1.
            foreach (ChapterData chapter in StaticData.allNormalCopys)
            {
                CMDM cell = new CMDM();
                // num is the cell's position in its list and also its grid index.
                cell.num = listNormalCell.Count;
                cell.data = chapter;
                cell.obj = null;
                if (chapter.isOpenChk)
                    numNormalShow = cell.num;
                listNormalCell.Add(cell);
            }

            foreach (ChapterData chapter in StaticData.allEliteCopys)
            {
                CMDM cell = new CMDM();
                cell.num = listEliteCell.Count;
                cell.data = chapter;
                cell.obj = null;
                if (chapter.isOpenChk)
                    numEliteShow = cell.num;
                listEliteCell.Add(cell);
            }
        }

        private void InitOptionData()
        {
            // A given CopyId moves only the current class's index, and it must match a chapter in
            // that list, since GetDataByCopyId returns null otherwise.
            if (CopyId != -1)
            {
                if (ClassIdView == (int)DictClassEnum.NormalCopy)
                    numNormalShow = GetDataByCopyId(CopyId, listNormalCell).num;
                else if (ClassIdView == (int)DictClassEnum.EliteCopy)
                    numEliteShow = GetDataByCopyId(CopyId, listEliteCell).num;
            }
            else if (ClassIdView == (int)DictClassEnum.NormalCopy)
            {
                // With CopyId -1 the current class falls back to its last open chapter, which
                // needs that index to be other than -1.
                CopyId = listNormalCell[numNormalShow].data.chapterId;
            }
            else if (ClassIdView == (int)DictClassEnum.EliteCopy)
            {
                CopyId = listEliteCell[numEliteShow].data.chapterId;
            }
        }

        private void CreatePointMap()
        {
            // Only the shown chapter of each list is instantiated here; SubTurnLeft and
            // SubTurnRight add neighbours as they are needed.
            if (numNormalShow != -1)
            {
                listNormalCell[numNormalShow].obj = AddMap(gridMapNormal, numNormalShow, listNormalCell[numNormalShow].data);
                NormalGridLookAt(numNormalShow);
            }
            if (numEliteShow != -1)
            {
                listEliteCell[numEliteShow].obj = AddMap(gridMapElite, numEliteShow, listEliteCell[numEliteShow].data);
                EliteGridLookAt(numEliteShow);
            }
            CanDragNormal = true;
            CanDragElite = true;
        }

        private void NormalGridLookAt(int index)
        {
            // Negates AddMap's +CellWidth*i so that cell index sits at the grid parent's origin;
            // CellWidth 1024 and index 3 put the grid at x = -3072.
            gridMapNormal.transform.localPosition = new Vector3(-gridMapNormal.CellWidth * index, 0, 0);
        }

        private void EliteGridLookAt(int index)
        {
            gridMapElite.transform.localPosition = new Vector3(-gridMapElite.CellWidth * index, 0, 0);
        }

        public CMDM GetDataByCopyId(int id, List<CMDM> list)
        {
            // Linear search that returns the first cell whose chapterId matches, or null.
            foreach (CMDM cell in list)
            {
                if (cell.data.chapterId == id)
                    return cell;
            }
            return null;
        }

        #endregion

        /// <summary>
        /// 往左翻页
        /// </summary>
        public void TurnLeft()
        {
            if (ClassIdView == (int)DictClassEnum.NormalCopy)
            {
                SubTurnLeft(listNormalCell, gridMapNormal);
            }
            else if (ClassIdView == (int)DictClassEnum.EliteCopy)
            {
                SubTurnLeft(listEliteCell, gridMapElite);
            }
        }

        private void SubTurnLeft(List<CMDM> list, CenterGrid grid)
        {
            // The current cell is found by CopyId, not by the shown index.
            CMDM cmdm = GetDataByCopyId(CopyId, list);
            int numMap = cmdm.num - 1;

            // Already at the first chapter, so nothing happens.
            if (numMap < 0)
                return;

            // Creates the neighbour's map only when needed, so the move has a cell to slide to.
            if (list[numMap].obj == null)
                list[numMap].obj = AddMap(grid, numMap, list[numMap].data);

            // Set, and the map created, even when the controller is not in its wait state and
            // drops the turn.
            this.numNextMapView = numMap;

            selMapClass.PageTurnLeft();
        }

        /// <summary>
        /// 往右翻页
        /// </summary>
        public void TurnRight()
        {
            if (ClassIdView == (int)DictClassEnum.NormalCopy)
            {
                SubTurnRight(listNormalCell, gridMapNormal, false);
            }
            else if (ClassIdView == (int)DictClassEnum.EliteCopy)
            {
                SubTurnRight(listEliteCell, gridMapElite, false);
            }
        }

        private void DragTurnRight()
        {
            if (ClassIdView == (int)DictClassEnum.NormalCopy)
            {
                SubTurnRight(listNormalCell, gridMapNormal, true);
            }
            else if (ClassIdView == (int)DictClassEnum.EliteCopy)
            {
                SubTurnRight(listEliteCell, gridMapElite, true);
            }
        }

        private void SubTurnRight(List<CMDM> list, CenterGrid grid, bool drag)
        {
            CMDM cmdm = GetDataByCopyId(CopyId, list);
            int numMap = cmdm.num + 1;

            // Stops at the end of the list or when the next chapter is not open.
            if (numMap >= list.Count || !list[numMap].data.isOpenChk)
            {
                // Only arrow turns show the popup, and only when the next chapter exists and is
                // challenged; text 2024 is formatted with that chapter's gzsw.
                if (!drag && numMap < list.Count && list[numMap].data.challenged)
                {
                    BoxManager.CreatePopupTextBox(string.Format(LanguageTools.GetText(2024), list[numMap].data.gzsw));
                }

                return;
            }

            if (list[numMap].obj == null)
                list[numMap].obj = AddMap(grid, numMap, list[numMap].data);

            this.numNextMapView = numMap;

            selMapClass.PageTurnRight();
        }

        /// <summary>
        /// 翻页操作结束
        /// </summary>
        public void PageMoveOver()
        {
            if (ClassIdView == (int)DictClassEnum.NormalCopy)
            {
                // Reached through the controller's TurnToPageOver when a move finishes; commits
                // both the shown index and the CopyId of the current class.
                numNormalShow = this.numNextMapView;
                CopyId = this.listNormalCell[numNextMapView].data.chapterId;
            }
            else if (ClassIdView == (int)DictClassEnum.EliteCopy)
            {
                numEliteShow = this.numNextMapView;
                CopyId = this.listEliteCell[numNextMapView].data.chapterId;
            }
        }
        #endregion

        #region 加载地图画面

        private GameObject AddMap(CenterGrid grid, int i, ChapterData data)
        {
            GameObject itemObj = Instantiate(prefabMap) as GameObject;
            // The parent is set before scale and position, because reparenting keeps the world
            // transform and would otherwise alter the local values just written.
            itemObj.transform.parent = grid.transform;

            // Named by chapterId and placed at CellWidth * i, the position that GridLookAt and
            // GetGridPosById center on.
            itemObj.name = data.chapterId.ToString();
            itemObj.transform.localScale = Vector3.one;
            itemObj.transform.localPosition = new Vector3(grid.CellWidth * i, 0);

            itemObj.GetComponent<MapControl>().Refresh(data);
            itemObj.GetComponent<MapControl>().InitLogic(this);
            // Every map is pointed at curShowMapId, which comes from the cid option.
            itemObj.GetComponent<MapControl>().PointToCopy(curShowMapId);

            return itemObj;
        }

        #endregion

        #endregion

        /// <summary>
        /// 进入主界面显示
        /// </summary>
        public void EnterUIShow()
        {
            btnMapLeft.SetActive(false);
            btnMapRight.SetActive(false);
            objTopRoot.SetActive(true);
            objBottomRoot.SetActive(true);
            // GetCurSprite depends on ClassIdView, so a valid class must be set before the enter
            // state calls this.
            selMapClass.GetCurSprite().gameObject.SetActive(true);
            selMapClass.GetCurSprite().alpha = 1;
        }

        /// <summary>
        /// 副本标题
        /// </summary>
        public void ChangeTitle()
        {
            // Needs CopyId resolved, which is why the enter state runs this after InitSelectMap.
            lableNormalTitle.text = StaticData.allMapDateInfoDic[CopyId].chapterName;
        }

        #endregion

        #endregion

        #region

        /// <summary>
        /// One chapter entry: num is its index in its list and grid, data is its chapter, and obj
        /// holds its instantiated map, or null until AddMap runs.
        /// </summary>
        public class CMDM
        {
            public int num;
            public ChapterData data;
            public GameObject obj;
        }

        #endregion
    }
}
