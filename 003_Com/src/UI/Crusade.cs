/*
 * Unlocks crusade stages strictly in order. cur holds the last opened stage, and a click counts
 * only for the object named for stage cur+1; that stage's button is greyed and disabled, and
 * stages 3, 6, 9 and 12 start fade tweens. Box clicks count only for the box of stage cur.
 */
using UnityEngine;

namespace UI
{
    public class Crusade : Page
    {
        public GameObject[] tweens;
        public GameObject[] lds;
        public GameObject[] uds;
        public int cur = 0;
        /// <summary>
        /// Start fills these from uds, lds and tweens in order, so those arrays may hold at most
        /// 15, 14 and 4 objects.
        /// </summary>
        private UIButton[] ubs = new UIButton[15];
        private UIButton[] ldubs = new UIButton[14];
        private TweenAlpha[] talpha = new TweenAlpha[4];

        void Start()
        {
            int i = 0;
            foreach (GameObject go in lds)
            {
                ldubs[i++] = go.GetComponent<UIButton>();
            }
            i = 0;
            foreach (GameObject go in uds)
            {
                ubs[i++] = go.GetComponent<UIButton>();
            }
            i = 0;
            foreach (GameObject go in tweens)
            {
                talpha[i++] = go.GetComponent<TweenAlpha>();
            }
        }

        public void OnClickStage(GameObject go)
        {
            // Example: with cur 2, clicking "crusade_stage_3_ocked" sets cur to 3, disables
            // ubs[2], plays talpha[0] and opens stage 3.
            int curC = cur;
            if (go.name != "crusade_stage_" + (++curC) + "_ocked")
                return;
            cur = curC;
            int t = --curC;
            ubs[t].defaultColor = new Color(0.5f, 0.5f, 0.5f, 1);
            ubs[t].enabled = false;
            if (go.name == "crusade_stage_3_ocked")
            {
                talpha[0].PlayForward();
            }
            if (go.name == "crusade_stage_6_ocked")
            {
                talpha[1].PlayForward();
            }
            if (go.name == "crusade_stage_9_ocked")
            {
                talpha[2].PlayForward();
            }
            if (go.name == "crusade_stage_12_ocked")
            {
                talpha[3].PlayForward();
            }

            DoOpenStage(cur);
        }

        public void OnClickBox(GameObject go)
        {
            if (go.name != "box" + cur)
                return;
            DoOpenBox(cur);
        }

        /// <summary>
        /// Only writes the stage number to the log.
        /// </summary>
        public void DoOpenStage(int i)
        {
            Debug.Log("打开关卡 " + i);
        }

        public void DoOpenBox(int i)
        {
            Debug.Log("打开关卡奖励 " + i);
        }
    }

}
