/*
 * Hands attack hero selection to the MineralSelectAttacks page and waits until
 * StaticData.gumuData.IsSelectHeroDone is set. The flag is cleared on both Enter and Exit, so a
 * value left from an earlier visit cannot end the state early.
 */
using UnityEngine;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Communication.Model;
using NetWork;
using UI;

namespace Mineral.FSM
{
    public class MineralToBattle : FSMState
    {
        private MineralControl m_kMM;
        private Next nToWhere;

        private enum Next
        {
            NONE = 0,
            WAIT = 1,
            SET_DEFEND = 2,
        }

        public MineralToBattle(StateID a_id, FSMControl a_c)
            : base(a_id, a_c)
        {
            m_kMM = (MineralControl)m_control;
        }

        public override StateID CheckTransitions()
        {
            if (StaticData.gumuData.IsSelectHeroDone)
            {
                // On the first visit to the selected mine, the first-visit flag is cleared and the
                // defender setup follows; otherwise the machine returns to waiting.
                if (GumuPage.selectMine.bIsFirstTimeVisit)
                {
                    GumuPage.selectMine.bIsFirstTimeVisit = false;
                    return StateID.UI_MINERAL_DEFEND;
                }
                else
                {
                    return StateID.UI_MINERAL_WAIT;
                }
            }

            return m_stateID;
        }

        public override void Enter()
        {
            base.Enter();
            nToWhere = Next.NONE;
            StaticData.gumuData.IsSelectHeroDone = false;
            PageManager.GetInstance().OpenPage("MineralSelectAttacks", string.Empty);
            // The object in m_goMap is destroyed after the selection page has been opened.
            Object.Destroy(m_kMM.m_goMap);
        }

        public override void Exit()
        {
            Debug.Log("MineralToBattle Exit!");
            StaticData.gumuData.IsSelectHeroDone = false;
        }
    }
}
