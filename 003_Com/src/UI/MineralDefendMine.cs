/*
 * Panel for a mine the player is defending, built on MineralDefendUIBase. InitHeroUI lays out one
 * item per defender hero, and RefreshUI updates their remaining HP from GumuPage.selectDefender.
 * ToChangeDefend asks the controller for the defend state, and ToLeave tells the server that the
 * player is leaving the selected mine.
 */
using UnityEngine;
using Com.Cyvenex.H1.Communication.Model;
using NetWork;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.Communication.Model;
using Com.Cyvenex.H1.Blo;
using System.Collections.Generic;
using NetWork.Layer;
using InstPlayerHero = Com.Cyvenex.H1.DbModel.InstPlayerHero;

namespace UI
{
    public class MineralDefendMine : MineralDefendUIBase
    {
        /// <summary>
        /// Hero items in the order of m_kMD.heros; RefreshUI pairs them with selectDefender.heros
        /// by position.
        /// </summary>
        private List<GameObject> m_lsGosHeros = new List<GameObject>();

        public MineralDefendMine():base()
        {

        }

        protected override void InitHeroUI()
        {
            m_lsGosHeros.Clear();

            int count = 0;
            bool bNeedClose = true;
            Debug.Log("m_kMD.heros: " + m_kMD.heros);
            // With no defender heroes, the hero row stays empty.
            if (m_kMD.heros == null)
            {
                return;
            }
            foreach (HeroInfo hi in m_kMD.heros)
            {
                InstPlayerHero iph = ProtoToModel.toInstPlayerHero(hi.instPlayerHeros);
                GameObject heroIns = Instantiate(m_preHero) as GameObject;
                heroIns.transform.parent = m_goFighters.transform;
                heroIns.transform.localScale = Vector3.one;
                // Items are placed 110 units apart starting at the left: 0, 110, 220 and so on.
                heroIns.transform.localPosition = new Vector3(count*110.0f, 0.0f, 0.0f);
                count++;

                heroIns.name = iph.hbi.ToString();
                heroIns.GetComponent<MDHeroUIItem>().InitUI(true, iph, hi.spareHP);

                if (hi.spareHP > 0)
                {
                    //还有可战斗英雄不用关闭
                    bNeedClose = false;
                }

                m_lsGosHeros.Add(heroIns);
            }
        }

        public void ToChangeDefend()
        {
            // Takes effect only while the controller is in its waiting state.
            m_kMC.EnterToDefend();
        }

        public void ToLeave()
        {
            CSLeaveMineral csm = new CSLeaveMineral();
            csm.PMId = GumuPage.selectMine.PMId;
            Debug.Log("PMId: " + csm.PMId);
            NetManager.instance.SendHttp(10140, csm, LeaveMineralDone, true);
        }

        private void LeaveMineralDone(Packet pPacket, bool bResult)
        {
            // On success, the mine is removed from the local list, the defender heroes are
            // refreshed and the map view is rebuilt. The panel closes either way.
            if (bResult)
            {
                StaticData.gumuData.RemoveMineral(GumuPage.selectMine.PMId);
                StaticData.gumuData.RefreshDefendHeros();
                m_kMC.RefreshUIAfterSearch();
            }
            Close();
        }

        public override void RefreshUI()
        {
            // Stops at the shorter of the two lists, so extra heroes on either side are ignored.
            for (int i = 0; i < GumuPage.selectDefender.heros.Count && i < m_lsGosHeros.Count; i++)
            {
                m_lsGosHeros[i].GetComponent<MDHeroUIItem>().Refresh(GumuPage.selectDefender.heros[i].spareHP);
            }
        }
    }
}
