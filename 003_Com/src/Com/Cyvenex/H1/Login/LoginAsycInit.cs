using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.DbModel;
using NetWork.Layer;
using UnityEngine;

namespace Com.Cyvenex.H1.Login
{
    /// <summary>
    /// State that loads base data, then preloads prefabs, driving the slider from 0 to 0.6 and then
    /// to 1.
    /// </summary>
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
            mLoginLogic.mUIMgr.ShowSliderUI();
            mLoginLogic.mUIMgr.SetSliderState(2827);
            mLoginLogic.mUIMgr.SetSliderValue(0);
            base.Enter();
        }

        public override void Update(float tick)
        {
            switch (mInitState)
            {
                case INIT_STATE.NONE:
                    mLoginLogic.mUIMgr.SetSliderValue(0.0f);
                    iInitDataCount = StaticData.unZipDataCount;
                    mInitState = INIT_STATE.INIT_DATA;
                    // The coroutine counts unZipDataCount down; it is read here before starting so
                    // progress has a total.
                    mLoginLogic.mUIMgr.StartCoroutine(StaticData.AsycInitBaseData(mLoginLogic.mBeginGameInfo));
                    break;
                case INIT_STATE.INIT_DATA:
                    if (StaticData.unZipDataCount > 0)
                    {
                        // Data fills 0 to 0.6, e.g. 5 of 10 remaining gives 0.3.
                        float curSliderValue = 0.6f - (float)StaticData.unZipDataCount / (float)iInitDataCount * 0.6f;
                        mLoginLogic.mUIMgr.SetSliderValue(curSliderValue);
                    }
                    else
                    {
                        mLoginLogic.mUIMgr.SetSliderValue(0.6f);
                        mInitState = INIT_STATE.INIT_PREFAB;
                        // The preload message is expected to raise preLoadPFCount, so the counter
                        // is zeroed first and the total read just after.
                        StaticData.preLoadPFCount = 0;
                        DataMessageTool.AddMessage(DataMessage.PRELOAD, null);
                        iPreFabTotalCount = StaticData.preLoadPFCount;
                    }
                    break;
                case INIT_STATE.INIT_PREFAB:
                    if (StaticData.preLoadPFCount > 0)
                    {
                        // Prefabs fill 0.6 to 1, e.g. 2 of 8 remaining gives 0.9.
                        float curSliderValue = 1 - (float)StaticData.preLoadPFCount / (float)iPreFabTotalCount * 0.4f;
                        mLoginLogic.mUIMgr.SetSliderValue(curSliderValue);
                    }
                    else
                    {
                        mInitState = INIT_STATE.OVER;
                        this.mWaitTimeTick = 0.0f;
                    }
                    break;
                case INIT_STATE.OVER:
                    // A short 0.5 second hold at full progress before the main scene loads.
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
