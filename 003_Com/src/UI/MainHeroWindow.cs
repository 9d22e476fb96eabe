using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace UI
{
    /// <summary>
    /// The main panel of the hero info page: the hero's animation, name, level, fight score and the
    /// goods worn in its six equipment slots. LabelHeroAttributeItem holds the labels that go with
    /// the detail, skill and portrait views.
    /// </summary>
    public class MainHeroWindow : MonoBehaviour
    {
        public GameObject[] LabelHeroAttributeItem;
        public FightingAnimation spriteHeroAnimation0;
        public UILabel nameLabel;
        public UILabel levelLabel;
        public UILabel fightScoreLabel;
        public UILabel[] equipLabels;

        private int heroId;

        void OnEnable()
        {
            Refresh();
        }

        public void Init(int iHeroId)
        {
            heroId = iHeroId;
        }

        public void Refresh()
        {
            UIHero info = UIHero.GetHeroById(heroId);
            nameLabel.text = info.HeroName;
            levelLabel.text = info.Level.ToString();
            fightScoreLabel.text = info.fightScore.ToString();
            for (int i = 0; i < equipLabels.Length; i++)
            {
                equipLabels[i].text = info.equipments[i].equipmentState == EquipmentState.HAD_DRESS ? info.equipments[i].Name : string.Empty;
            }

            // The page unloads the animation when it closes, so it is loaded again on every refresh.
            spriteHeroAnimation0.UnloadResource();
            List<string> names = new List<string>();
            names.Add(AnimationNames.IDLE);
            spriteHeroAnimation0.LoadResource(info.modelName, names);
            StartCoroutine(PlayIdle());
        }

        /// <summary>
        /// Puts on every slot whose goods are in the bag and fit the hero's level, and sends those
        /// slots in one request (UIHero.TotalEquipsToHero).
        /// </summary>
        public void EquipAll()
        {
            UIHero info = UIHero.GetHeroById(heroId);
            for (int i = 0; i < info.equipments.Length; i++)
            {
                if (info.equipments[i].equipmentState == EquipmentState.HAVE_CAN_DRESS)
                {
                    info.EquipToHero_f(i);
                    StaticData.ࡶ.Add(i);
                }
            }
            if (StaticData.ࡶ.Count > 0)
            {
                UIHero.TotalEquipsToHero(heroId, false, UIHero.OnlyTotalEquipToHeroCallBack);
            }
            Refresh();
        }

        private IEnumerator PlayIdle()
        {
            while (!spriteHeroAnimation0.LoadComplete())
            {
                yield return null;
            }
            spriteHeroAnimation0.Play(AnimationNames.IDLE, true);
        }
    }
}
