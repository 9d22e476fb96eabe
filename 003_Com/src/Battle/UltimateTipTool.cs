/*
 * Tip loop that points at a portrait button whose character has its ultimate ready, on level and
 * elite stages only. In NONE it scans the player's characters and shows the guard tip on the first
 * ready one's button. SHOWING waits until that character is no longer ready or the tip is closed.
 * HIDING then waits showTime seconds before scanning again. Clicking the tip lowers the per-player
 * counter read in Start, and the component removes itself at 0.
 */
using UnityEngine;

namespace Battle
{
    public class UltimateTipTool : MonoBehaviour
    {
        public enum UTState
        {
            NONE,
            SHOWING,
            HIDING
        }

        BattleManager bm;
        PortraitPanel panel;
        PortraitBtn pb;

        int pbIndex;
        int isActive;

        UTState state = UTState.NONE;

        float delay = 0;
        float showTime = 2;

        void Start()
        {
            bm = BattleManager.GetInstance();
            isActive = PlayerPrefs.GetInt("P" + StaticData.userData.PlayerId + "Ultimate", 4);
            panel = gameObject.GetComponent<PortraitPanel>();
        }

        void Update()
        {
            if (bm.copyType != CopyType.LEVEL && bm.copyType != CopyType.ELITE)  //只能关卡和精英
            {
                return;
            }

            switch(state)
            {
                case UTState.NONE:
                    // Looks up the button by the same index as bm.myCharactors, so this assumes
                    // btnList was built in charList order.
                    for(int i =  0; i < bm.myCharactors.Count; i++)
                    {
                        if (bm.myCharactors[i].pStepUltimate)
                        {
                            pbIndex = i;
                            pb = panel.btnList[i];
                            bm.battleUI.guardTip.ShowGuardTip(LanguageTools.GetText(3022), pb.transform, ClickPortrailBtn);
                            state = UTState.SHOWING;
                            delay = 0;
                            // break leaves only the for loop, so the lowest ready index wins.
                            break;
                        }
                    }
                    break;
                case UTState.SHOWING:
                    if(!bm.myCharactors[pbIndex].pStepUltimate)
                    {
                        bm.battleUI.guardTip.Hide();
                        delay = 0;
                        state = UTState.HIDING;
                    }
                    if(!bm.battleUI.guardTip.gameObject.activeSelf)
                    {
                        delay = 0;
                        state = UTState.HIDING;
                    }
                    break;
                case UTState.HIDING:
                    // Time.deltaTime is scaled, so with a time scale of 2 from auto battle the 2 s
                    // wait passes in about 1 real second.
                    delay += Time.deltaTime;
                    if(delay >= showTime)
                    {
                        delay = 0;
                        state = UTState.NONE;
                    }
                    break;
            }
        }

        public void ClickPortrailBtn()
        {
            // Starting from the default 4, the fourth click stores 0 and destroys this component.
            // PortraitPanel.OnEnable won't add it back while the stored value is 0 or less.
            PlayerPrefs.SetInt("P" + StaticData.userData.PlayerId + "Ultimate", --isActive);
            state = UTState.HIDING;
            if (isActive <= 0)
            {
                Destroy(this);
            }
        }

    }
}
