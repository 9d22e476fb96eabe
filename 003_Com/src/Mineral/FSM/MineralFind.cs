/*
 * Runs one mine search. Enter shows the search visuals and sends the request, and Update animates
 * the visuals and counts the minimum time. The reply callback replaces the stored search result in
 * StaticData.gumuData. The waiting state is entered only when both bDone and mineralGetFinish are
 * set, and Exit restores the search button and rebuilds the map view from the new list.
 */
using UnityEngine;
using NetWork;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.Blo;
using UI;
using NetWork.Layer;

namespace Mineral.FSM
{
    /// <summary>
    /// Plays the search animation while the search request runs; leaves only after at least 2
    /// seconds and a reply.
    /// </summary>
    public class MineralFind : FSMState
    {
        private MineralControl m_kMM;
        private GumuPage m_guiP;
        /// <summary>
        /// Set once 2 seconds of Update time have passed.
        /// </summary>
        private bool bDone;
        /// <summary>
        /// Set by the reply callback on success and on failure.
        /// </summary>
        private bool mineralGetFinish;
        private bool AnimFinish = false;
        float mineralProgress;
        float F_AnimTime = 0.0F;//动画播放完成计时
        /// <summary>
        /// Seconds the progress bars take to fill; after 0.4 seconds they are half full.
        /// </summary>
        float F_TriggerTime = 0.8F;
        /// <summary>
        /// Rotation speed about z in degrees per second. The two rings turn in opposite directions
        /// at 120 degrees per second.
        /// </summary>
        Vector3 rotateV3 = new Vector3(0, 0, 120);

        public MineralFind(StateID id, FSMControl c) : base(id, c)
        {
            m_kMM = (MineralControl)m_control;
            m_guiP = m_kMM.gui_PAGE;
        }

        public override StateID CheckTransitions()
        {
            if (bDone && mineralGetFinish)
            {
                return StateID.UI_MINERAL_WAIT;
            }
            return m_stateID;
        }

        public override void Enter()
        {
            bDone = false;
            mineralGetFinish = false;
            // If the empty-search panel is already showing with both bars full, the fill animation
            // is skipped.
            if (m_guiP.m_goNoMinimalMine.activeSelf && m_guiP.m_spriteProgress.value >= 1.0f && m_guiP.m_spriteProgressFlash.value >= 1.0f)
            {
                AnimFinish = true;
            }
            else
            {
                AnimFinish = false;
            }
            
            m_guiP.m_goBeginSearchPower.SetActive(true);
            m_guiP.m_goMinimalMine.SetActive(true);
            mineralProgress = 0.0f;
            F_AnimTime = 0f;
            m_guiP.m_goNoMinimalMine.SetActive(true);
            m_guiP.searchBtn.SetActive(false);
            // Clears the separate search list before the request; the new result is added to
            // lsMInfo instead.
            StaticData.gumuData.lsSearchMInfo.Clear();
            Search();
        }

        public override void Exit()
        {
            m_guiP.searchBtn.SetActive(true);
            m_kMM.RefreshUIAfterSearch();
        }

        public override void Update(float dt)
        {
            if (!AnimFinish)
            {
                // Progress grows by dt / 0.8, so the bars go from 0 to 1 over 0.8 seconds.
                mineralProgress += dt / F_TriggerTime;
                m_guiP.m_spriteProgress.value = mineralProgress;
                m_guiP.m_spriteProgressFlash.value = mineralProgress;
                if (mineralProgress >= 1.0f)
                {
                    AnimFinish = false;
                }
            }

            m_guiP.m_goBeginSearchPower.transform.localEulerAngles += dt * rotateV3;
            m_guiP.m_goMinimalMine.transform.localEulerAngles -= dt * rotateV3;

            // The minimum time counts from Enter regardless of the reply, so even a fast reply
            // still shows the animation for 2 seconds.
            if (!bDone)
            {
                F_AnimTime += dt;
                if (F_AnimTime >= 2.0f)
                {
                    bDone = true;
                }
            }
        }

        private void Search()
        {
            CSSearchMineral csm = new CSSearchMineral();
            NetManager.instance.SendHttp(10132, csm, SearchDone, true);
        }

        private void SearchDone(Packet packet, bool result)
        {
            if (result)
            {
                SCSearchMineral scp = (SCSearchMineral)packet.Pro;
                // The first Search-type entry found is removed before the new result is added, and
                // ReSort is then called on the list. The index into the list is recomputed later,
                // by RefreshUIAfterSearch in Exit.
                for (int i = 0; i < StaticData.gumuData.lsMInfo.Count; i++)
                {
                    if(StaticData.gumuData.lsMInfo[i].pmt == MineralInfo.MineralType.Search)
                    {
                        StaticData.gumuData.lsMInfo.RemoveAt(i);
                        break;
                    }
                }
                MineralInfo mi = new MineralInfo(scp.searchInfo);
                StaticData.gumuData.lsMInfo.Add(mi);
                StaticData.gumuData.ReSort();
                // Charges locally the cost that Enter computed, raises the search counter, and
                // looks up the next cost for count + 1.
                StaticData.userData.SubMoney(m_kMM.m_nSearchCost);
                StaticData.searchMineralCount++;
                m_kMM.m_nSearchCost = DictSearchCostBlo.GetCostByCurCount(StaticData.searchMineralCount + 1);
                Debug.Log("State: " + m_stateID + " Cost money");
                mineralGetFinish = true;
            }
            else
            {
                // On failure the state still leaves once the minimum time has passed.
                mineralGetFinish = true;
                // Rebuilds the view from the unchanged list.
                m_kMM.RefreshUIAfterSearch();
            }
        }

    }
}
