/*
 * Opens the defender selection page and waits for it. Enter clears
 * StaticData.gumuData.bNeedReFreshMine; once the flag is set again, the mine list is fetched once.
 * The reply, successful or not, ends the state, and Exit rebuilds the map view from the list.
 */
using UnityEngine;
using Com.Cyvenex.H1.Communication;
using NetWork;
using UI;
using NetWork.Layer;

namespace Mineral.FSM
{
    public class MineralSetDefend : FSMState
    {
        private MineralControl m_kMM;
        private bool IsDone;
        private bool IsGetDataFromSocket;

        public MineralSetDefend(StateID a_id, FSMControl a_c)
            : base(a_id, a_c)
        {
            m_kMM = (MineralControl)m_control;      
        }

        public override StateID CheckTransitions()
        {
            if (IsDone)
            {
                return StateID.UI_MINERAL_WAIT;
            }
            return m_stateID;
        }

        public override void Enter()
        {
            base.Enter();
            IsDone = false;
            IsGetDataFromSocket = false;
            // Cleared before the page opens, so only a change made after this point triggers the
            // new fetch.
            StaticData.gumuData.bNeedReFreshMine = false;
            PageManager.GetInstance().OpenPage("MineralSelectDefends", string.Empty);
        }

        public override void Update(float dt)
        {
            // IsGetDataFromSocket limits the request to a single send per visit.
            if (!IsGetDataFromSocket)
            {
                if (StaticData.gumuData.bNeedReFreshMine)
                {
                    AskMineralData();
                    IsGetDataFromSocket = true;
                }
            }
        }

        public override void Exit()
        {
            base.Exit();
            // Exit drops the object in m_goMap, rebuilds the view from the current list, and then
            // redraws the new map once more.
            GameObject.Destroy(m_kMM.m_goMap);
            m_kMM.RefreshUIAfterSearch();
            m_kMM.m_preMap.GetComponent<MineralMap>().RefreshMap();               
        }

        private void AskMineralData()
        {
            CSAskPlayerMineralList csa = new CSAskPlayerMineralList();
            NetManager.instance.SendHttp(10130, csa, AskMineralDataDone, true);
        }

        private void AskMineralDataDone(Packet packet, bool result)
        {
            if (result)
            {
                SCAskPlayerMineralList scp = (SCAskPlayerMineralList)packet.Pro;
                if (StaticData.gumuData == null)
                {
                    StaticData.gumuData = new GumuData(scp);
                }
                else
                {
                    StaticData.gumuData.Refresh(scp);
                }
            }
            // Set even when the reply fails, so a failed request also returns the machine to
            // waiting.
            IsDone = true;
        }

    }
}
