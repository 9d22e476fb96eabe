/*
 * Shows the result screen after a hero advances. On open, it reads from the page options the hero
 * id, the hero's previous health and fight score, and an optional new-skill index, then passes
 * them to the window that shows the comparison. The hero id is kept in a field so that the close
 * handler wired up in Start can look up the same hero again, announce any equipment the advance
 * returned, and then close the page.
 */
using System;
using UnityEngine;

namespace UI
{
    public class AdvanceSuccessPage : Page
    {
        public AdvanceSuccessWindow m_advanceSuccessWindow;
        public GameObject           m_close;
        public AudioClip            m_audioClip;

        /// <summary>
        /// Set in DoOpen and read in OnPageClick, so the page must be opened before the close
        /// button is clicked.
        /// </summary>
        private int m_heroID = 0;


        public AdvanceSuccessPage()
        {
        }

        void Start()
        {
            UIEventListener.Get(m_close).onClick = OnPageClick;
        }

        // Update is called once per frame
        void Update()
        {
        }

        protected override void DoOpen()
        {       
            // 播放声效
            if( Battle.AudioManager.instance.audioEnable )
                AudioSource.PlayClipAtPoint(m_audioClip, Vector3.zero);       
            
            m_heroID = System.Convert.ToInt32(m_Options["heroid"]);
            // -1 means no new skill was unlocked, and the window hides its skill widgets for this
            // value.
            int newSkillIndex = -1;
            if( m_Options.ContainsKey("newskillindex") )
                newSkillIndex = System.Convert.ToInt32(m_Options["newskillindex"]);
            float prevHp = System.Convert.ToSingle(m_Options["prevhp"]);
            int prevFightScore = System.Convert.ToInt32(m_Options["prevfightscore"]);

            UIHero uiHero = UIHero.GetHeroById(m_heroID);          
            m_advanceSuccessWindow.GetComponent<AdvanceSuccessWindow>().Init(uiHero, newSkillIndex, prevHp, prevFightScore);
        }

        protected override void DoClose()
        {
        }

        //=========================================================================================
        // 消息处理
        private void OnPageClick(GameObject go)
        {
            // 返回的装备道具
            string itemsText = string.Empty;
            UIHero uiHero = UIHero.GetHeroById(m_heroID);
            foreach (var itemObj in uiHero.advanceReturnItems)
            {
                // Entries with a zero or negative count are left out, so items A=2 and B=0 give
                // the text "Ax2 ".
                if (itemObj.Value > 0)
                    itemsText += string.Format("{0}x{1} ", UIEquipment.GetEquipById(itemObj.Key).Name, itemObj.Value);
            }
            // The popup only appears when at least one returned item was listed.
            if( itemsText != string.Empty )
            {
                BoxManager.CreatePopupTextBox(string.Format(LanguageTools.GetText(4102), itemsText));
            }            

            Close();
        }

    }
}
