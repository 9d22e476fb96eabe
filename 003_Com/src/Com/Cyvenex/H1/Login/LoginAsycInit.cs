/*
 * Drives the progress bar while static game data and prefabs load after begin-game succeeds, then
 * opens the main scene. Update steps through INIT_STATE once per frame. The data stage starts a
 * coroutine on the main UI with the stored begin-game reply and maps its remaining count onto 0 to
 * 0.6. The prefab stage posts a preload message and maps its remaining count onto 0.6 to 1.0. The
 * end stage waits half a second before loading the main scene.
 */
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.DbModel;
using NetWork.Layer;
using UnityEngine;

namespace Com.Cyvenex.H1.Login
{
    public class LoginAsycInit : FSMState
    {
        public enum INIT_STATE : int
        {
            NONE = 0,   //初始化开始
            INIT_DATA = 1,  //初始化数据
            INIT_PREFAB = 2,    //初始化对象
            OVER            //结束状态
        }
        private LoginLogic mLoginLogic;
        private int iPreFabTotalCount;      //预加载对象总数
        private float mWaitTimeTick;        //等待计数
        public INIT_STATE mInitState;       //现在状态
        private int iInitDataCount;         //初始化资源原始数量

        public LoginAsycInit(StateID id, FSMControl control) : base(id, control)
        {
            mLoginLogic = (control as LoginLogic);
        }
        public override void Enter()
        {
            mWaitTimeTick = 0.0f;
            mLoginLogic.mainUI.ShowSliderUI();
            mLoginLogic.mainUI.SetSliderState(2827);
            mLoginLogic.mainUI.SetSliderValue(0);
            base.Enter();
        }

        public override void Update(float tick)
        {
            switch (mInitState)
            {
                case INIT_STATE.NONE:
                    mLoginLogic.mainUI.SetSliderValue(0.0f);
                    iInitDataCount = StaticData.allLoading;
                    mInitState = INIT_STATE.INIT_DATA;
                    // The coroutine counts allLoading down; it is read here before starting so
                    // progress has a total.
                    mLoginLogic.mainUI.StartCoroutine(StaticData.AsycInitBaseData(mLoginLogic.m_SCBeginGame));
                    break;
                case INIT_STATE.INIT_DATA:
                    if (StaticData.allLoading > 0)
                    {
                        // Example: 200 items at the start and 50 left gives 0.6 - 50/200*0.6 =
                        // 0.45.
                        float curSliderValue = 0.6f - (float)StaticData.allLoading / (float)iInitDataCount * 0.6f;
                        mLoginLogic.mainUI.SetSliderValue(curSliderValue);
                    }
                    else
                    {
                        mLoginLogic.mainUI.SetSliderValue(0.6f);
                        mInitState = INIT_STATE.INIT_PREFAB;
                        // The preload message is expected to raise PreLoadTotal, so the counter
                        // is zeroed first and the total read just after.
                        StaticData.PreLoadTotal = 0;
                        DataMessageTool.AddMessage(DataMessage.PRELOAD, null);
                        iPreFabTotalCount = StaticData.PreLoadTotal;
                    }
                    break;
                case INIT_STATE.INIT_PREFAB:
                    if (StaticData.PreLoadTotal > 0)
                    {
                        // Example: 40 prefabs at the start and 10 left gives 1 - 10/40*0.4 = 0.9.
                        // If the preload left the total at 0, this branch is skipped and the state
                        // goes straight to OVER.
                        float curSliderValue = 1 - (float)StaticData.PreLoadTotal / (float)iPreFabTotalCount * 0.4f;
                        mLoginLogic.mainUI.SetSliderValue(curSliderValue);
                    }
                    else
                    {
                        mInitState = INIT_STATE.OVER;
                        this.mWaitTimeTick = 0.0f;
                    }
                    break;
                case INIT_STATE.OVER:
                    // Counts Time.deltaTime rather than the tick argument; the scene loads once
                    // more than 0.5 seconds have passed.
                    this.mWaitTimeTick += Time.deltaTime;
                    if (this.mWaitTimeTick > 0.5f)
                    {
                        LoadMainScene();
                    }
                    break;
            }
        }

        private void LoadMainScene()
        {
            mLoginLogic.LoadMainScene();
        }
    }
}
