/*
 * Drives the mine screen of the page passed to the constructor through a state machine of seven
 * states, starting in the enter state, and holds the view state those states share. m_preMap is
 * the one map object on show, m_nMIndex is its index in StaticData.gumuData.lsMInfo, and m_nND is
 * the index a move should go to; the states read and write these fields directly.
 * ShowSearchOrFirstMap rebuilds the view from the mine list, RefreshUIEnter and RefreshMineralMap
 * redraw the current map in place, and ShowArrow matches the turn buttons to the index. Page code
 * can request a change through EnterToBattle and EnterToDefend, which take effect only while the
 * machine is waiting for the user.
 */
using UnityEngine;
using UI;
using Com.Cyvenex.H1.Communication;

namespace Mineral.FSM
{
    public class MineralControl : FSMControl
    {
        /// <summary>
        /// Index in lsMInfo of the mine whose map is in m_preMap; -1 until a map is built.
        /// </summary>
        public int m_nMIndex;
        /// <summary>
        /// Target index for the next move. The waiting state sets it to one below or one above
        /// m_nMIndex before switching to the move state, which checks its range.
        /// </summary>
        public int m_nND;
        /// <summary>
        /// The map object currently shown under gui_PAGE.m_goShow, or null. ShowSearchOrFirstMap
        /// and the move state replace it.
        /// </summary>
        public GameObject m_preMap;
        /// <summary>
        /// The battle and defend states destroy this object; this class never assigns it.
        /// </summary>
        public GameObject m_goMap;
        /// <summary>
        /// Price of the next search. The enter and find states recompute it from the search count,
        /// and the waiting state shows it.
        /// </summary>
        public int m_nSearchCost;
        /// <summary>
        /// Label of the current mine, chosen by the waiting state. It is refreshed after the map is
        /// rebuilt and on a timer while waiting.
        /// </summary>
        public MineralLabelCtrl m_goLabel;
        /// <summary>
        /// The defender dialog opened from the map, if any.
        /// </summary>
        public GameObject checkBox;

        private GumuPage m_kGumuPage;
        public GumuPage gui_PAGE
        {
            get{return m_kGumuPage;}
            private set{ m_kGumuPage = value;}
        }

        /// <summary>
        /// All states are registered before anything runs, so the machine starts in the enter
        /// state.
        /// </summary>
        public MineralControl(GumuPage gui)
        {
            gui_PAGE = gui;
            InitState();
            m_nMIndex = -1;
            m_nMIndex = -1;
            m_preMap = null;
        }

        private void InitState()
        {
            MineralEnter state = new MineralEnter(StateID.UI_MINERAL_ENTER, this);
            m_machine.AddState(state);
            m_machine.SetDefaultState(state);
            m_machine.AddState(new MineralFind(StateID.UI_MINERAL_FIND, this));
            m_machine.AddState(new MineralMove(StateID.UI_MINERAL_MOVE, this));
            m_machine.AddState(new MineralShowHistory(StateID.UI_MINERAL_HISTORY, this));
            m_machine.AddState(new MineralToBattle(StateID.UI_MINERAL_BATTLE, this));
            m_machine.AddState(new MineralSetDefend(StateID.UI_MINERAL_DEFEND, this));
            m_machine.AddState(new MineralWaitUser(StateID.UI_MINERAL_WAIT, this));
        }

        /// <summary>
        /// The machine advances only when the owner calls this each frame with the frame time.
        /// </summary>
        public void Update(float dt)
        {
            if (m_machine != null)
            {
                m_machine.UpdateMachine(dt);
            }
        }

        /// <summary>
        /// Rebuilds the view from scratch. With at least one mine, a map is built and the
        /// empty-search visuals are hidden; with none, those visuals are shown and no map is built.
        /// </summary>
        public void ShowUIEnter()
        {
            m_preMap = null;
            if (StaticData.gumuData.lsMInfo.Count > 0)
            {
                gui_PAGE.m_goBeginSearchPower.SetActive(false);
                gui_PAGE.m_goNoMinimalMine.SetActive(false);
                ShowSearchOrFirstMap();
            }
            else
            {
                gui_PAGE.m_goBeginSearchPower.SetActive(true);
                gui_PAGE.m_goNoMinimalMine.SetActive(true);
            }
        }

        /// <summary>
        /// Used after the list has been fetched again. If the shown mine's PMId is still in the
        /// list, its map is redrawn in place; otherwise the map is dropped and the view is rebuilt
        /// as in ShowUIEnter. Nothing happens when no map is shown.
        /// </summary>
        public void RefreshUIEnter()
        {
            if (m_preMap != null)
            {
                bool bHas = false;
                MineralMap map = m_preMap.GetComponent<MineralMap>();
                foreach (MineralInfo mi in StaticData.gumuData.lsMInfo)
                {
                    if (mi.PMId == map.mine.PMId)
                    {
                        map.RefreshMap(mi);
                        bHas = true;
                        break;
                    }
                }
                if (!bHas)
                {
                    GameObject.Destroy(m_preMap);
                    m_preMap = null;
                    if (StaticData.gumuData.lsMInfo.Count > 0)
                    {
                        gui_PAGE.m_goBeginSearchPower.SetActive(false);
                        gui_PAGE.m_goNoMinimalMine.SetActive(false);
                        ShowSearchOrFirstMap();
                    }
                    else
                    {
                        gui_PAGE.m_goBeginSearchPower.SetActive(true);
                        gui_PAGE.m_goNoMinimalMine.SetActive(true);
                    }
                }
            }
        }

        /// <summary>
        /// Hides the empty-search visuals unconditionally; ShowSearchOrFirstMap shows them again if
        /// the list turns out to be empty.
        /// </summary>
        public void RefreshUIAfterSearch()
        {
            gui_PAGE.m_goBeginSearchPower.SetActive(false);
            gui_PAGE.m_goNoMinimalMine.SetActive(false);
            ShowSearchOrFirstMap();
        }

        // 刷新地图
        public void RefreshMineralMap()
        {
            // Uses the same PMId lookup as RefreshUIEnter, but when the mine has left the list the
            // map is left as it is.
            if (m_preMap != null)
            {
                MineralMap map = m_preMap.GetComponent<MineralMap>();
                foreach (MineralInfo mi in StaticData.gumuData.lsMInfo)
                {
                    if (mi.PMId == map.mine.PMId)
                    {
                        map.RefreshMap(mi);
                        Debug.Log("Gumu RefreshMineralMap Cur!");
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Destroys the old map and builds a new one. The first mine of type Search wins; otherwise
        /// the mine at index 0 is used. For a list of Defend, Search, Defend, the map is built for
        /// index 1.
        /// </summary>
        private void ShowSearchOrFirstMap()
        {
            Debug.Log("Gumu ShowSearchOrFirstMap");
            int nCount = StaticData.gumuData.lsMInfo.Count;
            if(m_preMap != null)
            {
                GameObject.Destroy(m_preMap);
                m_preMap = null;
            }
            for (int i = 0; i < nCount; i++)
            {
                if (StaticData.gumuData.lsMInfo[i].pmt == MineralInfo.MineralType.Search)
                {
                    m_nMIndex = i;
                    m_preMap = CreateMineralMap(StaticData.gumuData.lsMInfo[i]);
                    break;
                }
            }
            if (m_preMap == null && StaticData.gumuData.lsMInfo.Count > 0)
            {
                m_nMIndex = 0;
                m_preMap = CreateMineralMap(StaticData.gumuData.lsMInfo[0]);
            }
            // For an empty list, the search prompt is shown and all three player labels are
            // hidden; m_nMIndex keeps its previous value.
            if (m_preMap == null)
            {
                gui_PAGE.m_goBeginSearchPower.SetActive(true);
                gui_PAGE.m_goNoMinimalMine.SetActive(true);
                gui_PAGE.myPlayer.gameObject.SetActive(false);
                gui_PAGE.enemyPlayer.gameObject.SetActive(false);
                gui_PAGE.minePlayer.gameObject.SetActive(false);
            }
            // The arrows and the label follow the new index; the label is refreshed only if it is
            // active.
            ShowArrow();
            if (m_goLabel != null && m_goLabel.gameObject.activeSelf)
            {
                m_goLabel.RefreshLabel();
            }
        }

        /// <summary>
        /// Hides the left arrow at index 0 or below and the right arrow at the last index. With
        /// three mines, index 0 shows only the right arrow and index 2 only the left; with one
        /// mine, both arrows are hidden.
        /// </summary>
        public void ShowArrow()
        {
            int nMaxIndex = StaticData.gumuData.lsMInfo.Count - 1;
            int nNow = m_nMIndex;
            gui_PAGE.turnLeftBtn.SetActive(true);
            gui_PAGE.turnRightBtn.SetActive(true);
            if (nNow <= 0)
            {
                gui_PAGE.turnLeftBtn.SetActive(false);
            }
            if (nNow >= nMaxIndex)
            {
                gui_PAGE.turnRightBtn.SetActive(false);
            }
        }

        /// <summary>
        /// Loads the map prefab from Resources, parents it under m_goShow at the origin with unit
        /// scale, and initialises it with the mine and this controller. Returns null for a null
        /// mine; the caller owns the returned object.
        /// </summary>
        public GameObject CreateMineralMap(MineralInfo mi)
        {
            if (mi == null)
            {
                return null;
            }
            string path = "UI/Gumu/MineralMap";
            GameObject go = Object.Instantiate(Resources.Load(path)) as GameObject;
            go.transform.parent = gui_PAGE.m_goShow.transform;
            go.transform.localPosition = Vector3.zero;
            go.transform.localScale = Vector3.one;
            go.GetComponent<MineralMap>().Init(mi, this);
            return go;
        }

        public void EnterToBattle()
        {
            // Only honoured while waiting: the request is stored, and the waiting state switches
            // on its next transition check. Any other state ignores the call.
            if (m_machine.GetCurrentStateID() == StateID.UI_MINERAL_WAIT)
            {
                (m_machine.GetCurrentState() as MineralWaitUser).GotoBattleBefore();
            }
        }

        public void EnterToDefend()
        {
            if (m_machine.GetCurrentStateID() == StateID.UI_MINERAL_WAIT)
            {
                (m_machine.GetCurrentState() as MineralWaitUser).GotoSetDefend();
            }
        }

        public bool CouldAction()
        {
            // Only the waiting state accepts user actions.
            if(m_machine.GetCurrentStateID() == StateID.UI_MINERAL_WAIT)
            {
                return true;
            }
            return false;
        }

    }
}
