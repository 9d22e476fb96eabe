/*
 * Slides from the current mine map to the one at m_kMM.m_nND over 0.6 seconds. Enter builds the
 * new map off screen on one side, and Update moves both maps across by linear interpolation. Exit
 * snaps them to their end points, destroys the old map, and makes the new map and its index
 * current. With an out-of-range target, no map is built and the state returns to waiting at once,
 * leaving the view unchanged.
 */
using UnityEngine;
using UI;

namespace Mineral.FSM
{
    public class MineralMove : FSMState
    {
        private MineralControl m_kMM;
        private int m_nOldIndex;
        private int m_nNewIndex;
        private GameObject m_goPreNew;
        private GameObject m_goPreOld;
        /// <summary>
        /// True when the target index is higher, as in a turn to the right: the new map enters from
        /// +1000 and the old one leaves towards -1000. Otherwise the directions are mirrored.
        /// </summary>
        private bool m_bIsLeft;
        Vector3 leftV = new Vector3(-1000, 0, 0);
        Vector3 normalV = Vector3.zero;
        Vector3 rightV = new Vector3(1000, 0, 0);
        /// <summary>
        /// Progress from 0 to 1; the state leaves once it exceeds 1.
        /// </summary>
        private float m_fDt;
        /// <summary>
        /// Duration of the slide in seconds.
        /// </summary>
        private float m_fTime = 0.6f;

        public MineralMove(StateID a_id, FSMControl a_c)
            : base(a_id, a_c)
        {
            m_kMM = (MineralControl)m_control;
        }

        public override StateID CheckTransitions()
        {
            if (m_goPreNew == null)
            {
                return StateID.UI_MINERAL_WAIT;
            }
            if (m_fDt > 1.0f)
            {
                return StateID.UI_MINERAL_WAIT;
            }
            return m_stateID;
        }

        public override void Enter()
        {
            m_fDt = 0.0f;
            m_nOldIndex = m_kMM.m_nMIndex;
            m_nNewIndex = m_kMM.m_nND;
            m_goPreOld = m_kMM.m_preMap;
            m_bIsLeft = m_nOldIndex < m_nNewIndex;
            if(m_nNewIndex >= 0 && m_nNewIndex < StaticData.gumuData.lsMInfo.Count)
            {
                m_goPreNew = m_kMM.CreateMineralMap(StaticData.gumuData.lsMInfo[m_nNewIndex]);
                if (m_bIsLeft)
                {
                    m_goPreNew.transform.localPosition = rightV;
                }
                else
                {
                    m_goPreNew.transform.localPosition = leftV;
                }
            }
            else
            {
                m_goPreNew = null;
            }
        }

        public override void Exit()
        {
            // Snapping to the end points covers the last frame, because Update only moves the maps
            // while progress is at most 1.
            if (m_goPreNew != null)
            {
                if (m_bIsLeft)
                {
                    m_goPreOld.transform.localPosition = leftV;
                    m_goPreNew.transform.localPosition = normalV;
                }
                else
                {
                    m_goPreOld.transform.localPosition = rightV;
                    m_goPreNew.transform.localPosition = normalV;
                }
                m_goPreOld = null;
                // m_preMap still holds the old map here, so it is destroyed before the new map
                // takes its place.
                GameObject.Destroy(m_kMM.m_preMap);
                m_kMM.m_preMap = m_goPreNew;
                m_goPreNew = null;
                m_kMM.m_nMIndex = m_nNewIndex;
            }
        }

        public override void Update(float dt)
        {
            // With 0.15-second frames, progress goes 0.25, 0.5, 0.75, 1.0. At 0.5 during a right
            // turn, the old map is at x = -500 and the new one at +500.
            m_fDt += dt / m_fTime;
            if (m_fDt <= 1.0f)
            {
                if (m_bIsLeft)
                {
                    m_goPreOld.transform.localPosition = (1.0f - m_fDt) * normalV + m_fDt * leftV;
                    m_goPreNew.transform.localPosition = (1.0f - m_fDt) * rightV + m_fDt * normalV;
                }
                else
                {
                    m_goPreOld.transform.localPosition = (1.0f - m_fDt) * normalV + m_fDt * rightV;
                    m_goPreNew.transform.localPosition = (1.0f - m_fDt) * leftV + m_fDt * normalV;
                }
            }
        }

    }
}
