/*
 * Fills a reward panel for the given power amount. The detail text receives half of the amount by
 * integer division and the full amount, so 7 gives 3 and 7. Close destroys the panel.
 */
using UnityEngine;

namespace UI
{
    public class MineralGetPower : MonoBehaviour
    {
        public UILabel m_lblAttach;
        public UILabel m_lblGetPower;
        public UILabel m_lblDetail;
        public UILabel m_lblPower;

        public void Init(int nAddPower)
        {
            m_lblAttach.text = LanguageTools.GetText(2508);
            m_lblGetPower.text = LanguageTools.GetText(2010);
            m_lblPower.text = "x " + nAddPower;
            int nGetPower = nAddPower / 2;
            m_lblDetail.text = string.Format(LanguageTools.GetText(2507), nGetPower, nAddPower);
        }

        public void Close()
        {
            Destroy(this.gameObject);
        }
    }
}
