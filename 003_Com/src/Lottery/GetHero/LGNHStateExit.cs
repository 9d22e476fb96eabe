/*
 * Ends the reveal: entering unloads the flash object's animation resources, hides the whole
 * new-hero UI, and then calls OnEnd if one was supplied, so the caller runs after the UI is
 * already hidden.
 */
using UI;
using UnityEngine;

namespace Lottery.GetHero
{
    /// <summary>
    /// 15. 结束状态
    /// 
    /// </summary>
    public class LGNHStateExit : FSMState
    {
        private UI.LotteryGetNewHero Ui;
        private LGNHFSMControl Exe;

        public LGNHStateExit(StateID SERIAL, FSMControl exe)
            : base(SERIAL, exe)
        {
            Exe = (LGNHFSMControl)this.m_control;
            Ui = Exe.NewHeroUI;
        }

        /// <summary>
        /// 首先会被调用
        /// </summary>
        public override void Enter()
        {
            Ui.flashGameObj.GetComponent<FightingAnimation>().UnloadResource();

            Ui.gameObject.SetActive(false);

            if (Ui.OnEnd != null)
            {
                Ui.OnEnd();
            }
        }
    }
}
