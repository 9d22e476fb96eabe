/*
 * Starts the new-hero reveal. Entering shrinks the picture window to 1% scale, initialises it with
 * the hero id and shows it. When the controller's IsEat flag is false, it also starts a coroutine
 * that loads and plays the hero's animation. CheckTransitions then picks the next state from the
 * same flag: HAD when it is true, NOT otherwise.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Lottery.GetHero
{

    /// <summary>
    /// 1. 进入第一个动画状态
    /// 
    /// </summary>
    public class LGNHStateEnter : FSMState
    {
        private LGNHFSMControl Exe;

        public LGNHStateEnter(StateID SERIAL, FSMControl exe)
            : base(SERIAL, exe)
        {
            Exe = (LGNHFSMControl)this.m_control;

        }

        /// <summary>
        /// 首先会被调用
        /// </summary>
        public override void Enter()
        {
            InitFlash();
            InitPic();

            base.Enter();
        }

        public override StateID CheckTransitions()
        {
            if (Exe.IsEat)
            {
                return StateID.UI_LOTTERY_GETHERO_HAD;
            }
            else
            {
                return StateID.UI_LOTTERY_GETHERO_NOT;
            }
        }

        private void InitFlash()
        {
            if (Exe.IsEat == false)
            {
                // The coroutine runs on the NewHeroUI MonoBehaviour, so it keeps running after
                // this state is left.
                Exe.NewHeroUI.StartCoroutine(LoadHeroFlash());
            }
        }
        private void InitPic()
        {
            Exe.NewHeroUI.picWindow.transform.localScale = new Vector3(0.01f, 0.01f, 0.01f);
            Exe.NewHeroUI.picWindow.Init((int)Exe.HeroId, false);
            Exe.NewHeroUI.picWindow.gameObject.SetActive(true);
        }

        /// <summary>
        /// If the flash object has no FightingAnimation, this ends without loading anything.
        /// Otherwise it requests one clip for the hero's model and polls each frame, first until
        /// loading completes and then until the flash object is active. Only then does it play that
        /// clip.
        /// </summary>
        private IEnumerator LoadHeroFlash()
        {
            FightingAnimation fighting = Exe.NewHeroUI.flashGameObj.GetComponent<FightingAnimation>();
            if (fighting != null)
            {
                List<string> names = new List<string>();
                names.Add("xingzou");
                fighting.LoadResource(Exe.Hero.modelName, names);
            }
            else
            {
                yield break;
            }
            while (!fighting.LoadComplete())
            {
                yield return null;
            }

            while (Exe.NewHeroUI.flashGameObj.activeSelf == false)
            {
                yield return null;
            }
            Exe.NewHeroUI.flashGameObj.GetComponent<FightingAnimation>().Play("xingzou", true);
        }
    }
}
