/*
 * Shared base for the mine defender panels. InitUI reads the selected mine and defender from
 * GumuPage, fills the portrait, power, name and guild fields, and then calls InitHeroUI, which
 * subclasses override to build their hero row. RefreshUI is also left to subclasses, and Close
 * destroys the panel's game object.
 */
using UnityEngine;
using Mineral.FSM;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.Communication;

namespace UI
{
    public class MineralDefendUIBase : MonoBehaviour
    {
        public UISprite m_bg;
        public UILabel m_lblPower;
        public UILabel m_lblName;
        public UILabel m_lblGuildName;
        public UILabel m_lblGuildTitle;
        public UILabel m_lblPowerSlash;
        public GameObject m_goFighters;
        public GameObject m_preHero;

        public UIAtlas face;
        public UIAtlas m_bizhong;

        protected MineralInfo m_kMI;
        protected MineralDefender m_kMD;
        protected MineralControl m_kMC;

        /// <summary>
        /// GumuPage.selectMine and selectDefender must be set before this call. The two optional
        /// labels are filled only if they are assigned.
        /// </summary>
        public virtual void InitUI(MineralControl kMC)
        {
            if(m_lblPowerSlash != null)
            {
                m_lblPowerSlash.text = LanguageTools.GetText(2530);
            }
            if(m_lblGuildTitle != null)
            {
                m_lblGuildTitle.text = "6";
            }
            m_kMC = kMC;
            m_kMI = GumuPage.selectMine;
            m_kMD = GumuPage.selectDefender;

            // 设置头像
            int nType = DictHeroDataBlo.GetHeroTypeByResourcesName(m_kMD.gdiIconUrl);
            // The portrait atlas depends on the hero type looked up from the icon name: a type of
            // 0 or below uses face, and any other type uses m_bizhong.
            if (nType <= 0)
            {
                m_bg.atlas = face;
            }
            else
            {
                m_bg.atlas = m_bizhong;
            }
            m_bg.spriteName = m_kMD.gdiIconUrl;

            m_lblPower.text = m_kMD.npPower.ToString();
            m_lblName.text = m_kMD.sName;
            // The guild name is hidden for NPC mines and when the defender has none.
            if (m_kMI.isNpc || string.IsNullOrEmpty(m_kMD.sGuildName))
            {
                m_lblGuildName.gameObject.SetActive(false);
            }
            else
            {
                m_lblGuildName.text = m_kMD.sGuildName;
            }
            InitHeroUI();
        }

        protected virtual void InitHeroUI()
        {

        }

        public virtual void RefreshUI()
        {

        }

        public virtual void Close()
        {
            Destroy(this.gameObject);
        }
    }
}
