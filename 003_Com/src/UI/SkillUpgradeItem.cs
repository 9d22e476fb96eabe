using UnityEngine;
using Com.Cyvenex.H1.Communication;
using NetWork.Layer;

namespace UI
{
    /// <summary>
    /// One skill on the hero skill panel: icon, name, level and upgrade cost. The upgrade button
    /// asks the server (10036) and applies the upgrade to the hero once it agrees.
    /// </summary>
    public class SkillUpgradeItem : MonoBehaviour
    {
        public GameObject textureObj;
        public UILabel nameLabel;
        public UILabel levelLabel;
        public UILabel goldLabel;
        public GameObject upgradeBtn;

        private UIHeroSkill skill;

        void Start()
        {
            UIEventListener.Get(upgradeBtn).onClick = OnUpgradeClick;
        }

        public void Init(UIHeroSkill heroSkill)
        {
            skill = heroSkill;
            textureObj.GetComponent<UISprite>().spriteName = skill.skillIcon;
            nameLabel.text = skill.skillName;
            levelLabel.text = skill.currentLevel.ToString();
            goldLabel.text = skill.gold.ToString();
        }

        private void OnUpgradeClick(GameObject go)
        {
            CSUpgradeHeroSkill cs = new CSUpgradeHeroSkill();
            cs.IHSId = skill.internalId;
            NetManager.instance.SendHttp(10036, cs, new HttpHandler(OnUpgradeCallBack), true);
        }

        private void OnUpgradeCallBack(Packet packet, bool success)
        {
            if (success)
            {
                UIHero.GetHeroById(skill.heroId).SkillLevelUp(skill.index);
                Init(skill);
            }
        }
    }
}
