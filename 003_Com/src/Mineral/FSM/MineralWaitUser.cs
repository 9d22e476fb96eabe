/*
 * Idle state of the mine screen, where the page's buttons take effect. CheckTransitions first
 * honours a request stored by GotoBattleBefore or GotoSetDefend, then checks the page flags for
 * history, search, turn left and turn right, in that order. Update bobs the visible turn arrows.
 * Every tenth of a second it also refreshes the label and drops expired mines from the list,
 * rebuilding the view when any are removed. Enter shows the label and the search cost for the
 * current mine and redraws its map.
 */
using UnityEngine;
using UI;
using Com.Cyvenex.H1.Communication;

namespace Mineral.FSM
{
    public class MineralWaitUser : FSMState
    {
        private Next nToWhere;
        private MineralControl m_kMM;
        private GumuPage m_guiP;
        /// <summary>
        /// Phase of the arrow animation, kept in [0, 1).
        /// </summary>
        private float m_fDt;

        /// <summary>
        /// Time since the last label refresh and expiry check.
        /// </summary>
        private float m_fNextDt;
        private const float m_fNextTime = 0.1f;

        Vector3 leftPos_From = new Vector3(-490, -40, 0);
        Vector3 leftPos_To = new Vector3(-470, -40, 0);

        Vector3 rightPos_From = new Vector3(470, -40, 0);
        Vector3 rightPos_To = new Vector3(490, -40, 0);

        /// <summary>
        /// Length of one arrow cycle in seconds.
        /// </summary>
        private float m_fC = 2.0f;
        /// <summary>
        /// Rises from 0 to 1 at the middle of the cycle and falls back to 0 at its end.
        /// </summary>
        private AnimationCurve animationCurve = new AnimationCurve(new Keyframe[3] 
            {
                new Keyframe(0.0f, 0.0f), 
                new Keyframe(0.5f, 1.0f), 
                new Keyframe(1.0f, 0.0f)
            });

        private enum Next
        {
            NONE = 0,
            TO_BATTLE = 1,
            SET_DEFEND = 2,
        }

        public MineralWaitUser(StateID a_id, FSMControl a_c)
            : base(a_id, a_c)
        {
            m_kMM = (MineralControl)m_control;
            m_guiP = m_kMM.gui_PAGE;
        }

        public override StateID CheckTransitions()
        {
            if (nToWhere == Next.TO_BATTLE)
            {
                return StateID.UI_MINERAL_BATTLE;
            }
            else if (nToWhere == Next.SET_DEFEND)
            {
                return StateID.UI_MINERAL_DEFEND;
            }

            // ResetSwitch clears all four flags, so if two were set in the same frame, only the
            // first in this order is acted on.
            if (m_guiP.isBattlehistory)
            {
                ResetSwitch();
                return StateID.UI_MINERAL_HISTORY;
            }
            if (m_guiP.isSearch)
            {
                ResetSwitch();
                return StateID.UI_MINERAL_FIND;
            }
            if (m_guiP.isTurnLeft)
            {
                ResetSwitch();
                // The target index may be out of range here; the move state checks it and returns
                // without moving.
                m_kMM.m_nND = m_kMM.m_nMIndex - 1;
                return StateID.UI_MINERAL_MOVE;
            }
            if (m_guiP.isTurnRight)
            {
                ResetSwitch();
                m_kMM.m_nND = m_kMM.m_nMIndex + 1;
                return StateID.UI_MINERAL_MOVE;
            }
            return m_stateID;
        }

        private void ResetSwitch()
        {
            m_guiP.isBattlehistory = false;
            m_guiP.isSearch = false;
            m_guiP.isTurnLeft = false;
            m_guiP.isTurnRight = false;
        }

        public override void Enter()
        {
            m_guiP.searchBtn.SetActive(true);
            ShowLabel();
            m_kMM.RefreshMineralMap();
            m_kMM.ShowArrow();
            m_fDt = 0.0f;
            // Cleared on each entry, so a request from an earlier visit does not carry over.
            nToWhere = Next.NONE;
            m_guiP.m_labelMineralCost.text = m_kMM.m_nSearchCost.ToString();
        }

        public override void Exit()
        {
            HideArrow();
        }

        public override void Update(float dt)
        {
            UpdateArrow(dt);
            m_fNextDt += dt;
            // The check runs once the sum exceeds 0.1; with 0.03-second frames that is every
            // fourth frame (0.12).
            if (m_fNextDt > m_fNextTime)
            {
                if (m_kMM.m_goLabel != null)
                {
                    m_kMM.m_goLabel.RefreshLabel();
                }
                UpdateMineralInfo();
                m_fNextDt = 0;
            }
        }

        private void UpdateArrow(float dt)
        {
            // A full cycle takes 2 seconds, and the phase wraps by subtracting 1, keeping the
            // leftover. At phase 0.5, one second in, vv is 1: the left arrow sits at x = -490 and
            // the right one at 490. At phases 0 and 1 they sit at -470 and 470, so both arrows
            // move 20 units outward and back.
            m_fDt += dt / m_fC;
            if (m_fDt >= 1)
            {
                m_fDt -= 1;
            }
            float vv = animationCurve.Evaluate(m_fDt);
            // Hidden arrows are not moved; ShowArrow decides which arrows are active.
            if (m_guiP.turnLeftBtn.activeSelf)
                m_guiP.turnLeftBtn.transform.localPosition = (1.0f - vv) * leftPos_To + vv * leftPos_From;
            if (m_guiP.turnRightBtn.activeSelf)
                m_guiP.turnRightBtn.transform.localPosition = (1.0f - vv) * rightPos_From + vv * rightPos_To;
        }

        public void GotoBattleBefore()
        {
            nToWhere = Next.TO_BATTLE;
        }

        public void GotoSetDefend()
        {
            nToWhere = Next.SET_DEFEND;
        }

        private void HideArrow()
        {
            m_guiP.turnLeftBtn.SetActive(false);
            m_guiP.turnRightBtn.SetActive(false);
        }

        private void ShowLabel()
        {
            int nNow = m_kMM.m_nMIndex;
            // All three labels are hidden first and stay hidden when the list is empty or the
            // index is past its end.
            m_guiP.myPlayer.gameObject.SetActive(false);
            m_guiP.enemyPlayer.gameObject.SetActive(false);
            m_guiP.minePlayer.gameObject.SetActive(false);
            if (StaticData.gumuData.lsMInfo.Count <= 0 || nNow >= StaticData.gumuData.lsMInfo.Count)
            {
                return;
            }
            MineralInfo mi = StaticData.gumuData.lsMInfo[nNow];
            // Defend mines use myPlayer, NPC mines use enemyPlayer, and all others use minePlayer.
            // The chosen label becomes m_goLabel for the periodic refresh.
            if (mi.pmt == MineralInfo.MineralType.Defend)
            {
                m_guiP.myPlayer.gameObject.SetActive(true);
                m_guiP.myPlayer.InitMineLabel(mi);
                m_kMM.m_goLabel = m_guiP.myPlayer;
            }
            else if (mi.isNpc)
            {
                m_guiP.enemyPlayer.gameObject.SetActive(true);
                m_guiP.enemyPlayer.InitNpcLabel(mi);
                m_kMM.m_goLabel = m_guiP.enemyPlayer;
            }
            else
            {
                m_guiP.minePlayer.gameObject.SetActive(true);
                m_guiP.minePlayer.InitPlayerLabel(mi);
                m_kMM.m_goLabel = m_guiP.minePlayer;
            }
        }



        private void UpdateMineralInfo()
        {
            bool bNeedRefresh = false;
            for (int i = 0; i < StaticData.gumuData.lsMInfo.Count; i++)
            {
                // Candidates are Defend mines that still have a defender and Search mines whose
                // time has ended. Such a mine is removed once its stm is earlier than the server
                // time.
                if (StaticData.gumuData.lsMInfo[i].pmt == MineralInfo.MineralType.Defend && !StaticData.gumuData.lsMInfo[i].NoDefender()
                    || StaticData.gumuData.lsMInfo[i].pmt == MineralInfo.MineralType.Search && StaticData.gumuData.lsMInfo[i].isMineTimeEnd)
                {
                    if (StaticData.gumuData.lsMInfo[i].stm < ServerTimerTool.ServerTime)
                    {
                        bNeedRefresh = true;
                        StaticData.gumuData.lsMInfo.RemoveAt(i);
                        // Stepping back keeps the entry that moved into slot i from being skipped.
                        i--;
                    }
                }
            }
            if (bNeedRefresh)
            {
                // The view is rebuilt only when something was removed, which also recomputes the
                // index, arrows and label.
                m_kMM.RefreshUIAfterSearch();
            }
        }

    }
}
