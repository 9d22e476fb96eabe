/*
 * Hosts the new-hero reveal. InitUIHero stores the end callback and builds an LGNHFSMControl for
 * the hero id and duplication flag. After that, Unity's per-frame Update steps the controller with
 * Time.deltaTime, and AnimClick forwards clicks to AnimToExit. The exit state hides this object
 * and calls OnEnd.
 */
using Lottery.GetHero;
using UnityEngine;

namespace UI
{
    public class LotteryGetNewHero : MonoBehaviour
    {
        public OnFinished OnEnd;

        private LGNHFSMControl Ctrl;

        public GameObject flash_root;
        public GameObject tex_not;
        public GameObject tex_had;
        public GameObject root_not;
        public GameObject root_had;
        public GameObject flashGameObj;
        public UILabel name;
        public HeroPicWindow picWindow;
        public UILabel hero_had;
        public GameObject arrowGuide;
        public GameObject notStateMask;
        public GameObject animBackground;
        public UILabel tipLabel;
        public GameObject animEffect;
        public GameObject animLight;

        private void Update()
        {
            if (Ctrl != null)
            {
                Ctrl.Update(Time.deltaTime);
            }
        }

        public void InitUIHero(int heroClassId, bool isDuplication, OnFinished del)
        {
            OnEnd = del;
            Ctrl = new LGNHFSMControl(heroClassId, isDuplication, this);
        }

        public void AnimClick()
        {
            // InitUIHero must have run first, since Ctrl is used here without a null check.
            Ctrl.AnimToExit();
        }
    }
}
