/*
 * Fills the advance result panel for one hero: two head icons, the previous and current health and
 * fight score side by side, and, when a skill was unlocked, that skill's icon, name and
 * description. Init is the only entry point and needs the hero plus the values captured before the
 * advance. The new-skill index also sets the height of the panel's background.
 */
using UnityEngine;

namespace UI
{
    public class AdvanceSuccessWindow : MonoBehaviour
    {
        public GameObject   m_heroHeadBorder;
        public GameObject   m_heroHead;
        public UILabel      m_heroHpLable;
        public UILabel      m_heroHpValue;
        public UILabel      m_fightScoreLable;
        public UILabel      m_fightScoreValue;
        public UILabel      m_newSkillName;
        public UILabel      m_newSkillDesc;
        public TemplateIcon m_newSkillIcon;
        public GameObject   m_backgroundSprite;

        // Use this for initialization
        void Start()
        {
        }

        // Update is called once per frame
        void Update()
        {
        }

        // 初始化
        public void Init(UIHero hero, int newSkillIndex, float prevHp, int prevFightScore)
        {        
            // 初始化英雄头像
            m_heroHead.GetComponent<HeroHeadIcon>().Init(hero, true, true, false);
            // The border sprite name is built from quality minus one, so a hero of quality 3 uses
            // "UI_hero_kuang_2".
            m_heroHeadBorder.GetComponent<HeroHeadIcon>().Init(  "UI_hero_kuang_"+(hero.Quality-1).ToString(),
                                                                hero.iconName,
                                                                hero.Level,
                                                                hero.Star,
                                                                false,
                                                                true,
                                                                true);

            // 原来的属性值 和 当前属性值

            m_heroHpLable.text = prevHp.ToString("f0");
            // prevFightScore is an int, so "f0" prints it with no decimals, the same digits the
            // plain ToString gives for the current score.
            m_fightScoreLable.text = prevFightScore.ToString("f0");


            // Current health is base plus added health, so the old and new numbers are
            // compared on the same basis.
            float currHp = hero.Hp + hero.HpAdd;
            int currfightScore = hero.fightScore;

            // Health is rounded to a whole number for display, so 1234.6 shows as 1235.
            m_heroHpValue.text = currHp.ToString("f0");
            m_fightScoreValue.text = currfightScore.ToString();

            // With no new skill, the three skill widgets are hidden and the background shrinks to
            // 452 by 226. Otherwise it grows to 452 by 352 to make room for them.
            if (newSkillIndex == -1)
            {
                m_newSkillIcon.gameObject.SetActive(false);
                m_newSkillName.gameObject.SetActive(false);
                m_newSkillDesc.gameObject.SetActive(false);

                m_backgroundSprite.GetComponent<UISprite>().SetDimensions(452, 226);
            }
            else 
            {
                m_backgroundSprite.GetComponent<UISprite>().SetDimensions(452, 352);
                m_newSkillIcon.gameObject.SetActive(false);
                m_newSkillName.gameObject.SetActive(false);
                m_newSkillDesc.gameObject.SetActive(false);

                // The skill widgets end up active whenever a new skill is shown, whatever their
                // state before.
                m_newSkillIcon.gameObject.SetActive(true);
                m_newSkillName.gameObject.SetActive(true);
                m_newSkillDesc.gameObject.SetActive(true);

                // NewSkillIcon
                string strNewSkillIconUrl = hero.skills[newSkillIndex].skillIcon;
                // newSkillIndex must be a valid index into hero.skills; any value other than -1
                // is used directly.
                m_newSkillIcon.GetComponent<TemplateIcon>().Init( "UI_weapon_kuang_4", strNewSkillIconUrl);

                // NewSkillName
                m_newSkillName.text = LanguageTools.GetText(4057) + hero.skills[newSkillIndex].skillName;

                // NewSkillDesc
                m_newSkillDesc.text = hero.skills[newSkillIndex].description;
            }
        }


    }
}
