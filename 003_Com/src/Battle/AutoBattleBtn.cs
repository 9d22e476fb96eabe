using UnityEngine;

namespace Battle
{
    /// <summary>
    /// 自动战斗按钮: each click steps off → auto → auto at double speed → off. In the arena the
    /// battle stays on auto, so the last step goes back to plain auto.
    /// </summary>
    public class AutoBattleBtn : MonoBehaviour
    {
        public GameObject[] stateObjs;  //每个状态的显示，按AutoState顺序

        private AutoState state;

        public void InitState(AutoState autoState)
        {
            state = autoState;
            if (stateObjs != null)
            {
                for (int i = 0; i < stateObjs.Length; i++)
                {
                    stateObjs[i].SetActive(i == (int)state);
                }
            }
            BattleUIObj.GetInstance().portraitPanel.SetAuto(state != AutoState.NONE, state == AutoState.AUTO2 ? 2f : 1f);
        }

        public void OnClick()
        {
            switch (state)
            {
                case AutoState.NONE:
                    InitState(AutoState.AUTO1);
                    break;
                case AutoState.AUTO1:
                    InitState(AutoState.AUTO2);
                    break;
                default:
                    InitState(BattleManager.GetInstance().copyType == CopyType.PVP ? AutoState.AUTO1 : AutoState.NONE);
                    break;
            }
        }
    }
}
