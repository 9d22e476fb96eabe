using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace UI
{
    /// <summary>
    /// The main panel of the hero info page: the hero's animation, name, level and fight score.
    /// LabelHeroAttributeItem holds the labels that go with the detail, skill and portrait views.
    /// </summary>
    public class MainHeroWindow : MonoBehaviour
    {
        public GameObject[] LabelHeroAttributeItem;
        public FightingAnimation spriteHeroAnimation0;
        public UILabel nameLabel;
        public UILabel levelLabel;
        public UILabel fightScoreLabel;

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

            // The page unloads the animation when it closes, so it is loaded again on every refresh.
            spriteHeroAnimation0.UnloadResource();
            List<string> names = new List<string>();
            names.Add(AnimationNames.IDLE);
            spriteHeroAnimation0.LoadResource(info.modelName, names);
            StartCoroutine(PlayIdle());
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
