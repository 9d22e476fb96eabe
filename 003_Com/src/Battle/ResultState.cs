/*
 * Shows the battle result after cleanup. Enter removes all characters, pools, delayed events and
 * loaded swf resources and restores normal time scale. The update then frees memory once more and
 * later opens the result panel.
 */
using UnityEngine;

namespace Battle
{
    public class ResultState : BattleFieldState
    {
        private float time;
        bool showMaskOver;
        bool showResultUI;
        public ResultState(BattleManager a) : base(a)
        {
            state = BattleStateType.RESULT;
        }

        override public void Enter()
        {
            battleManager.ClearCharactors(CampType.BOTH);
            ObjectPoolManager.ClearAll();
            EventDelayManger.GetInstance().ClearAllEvent();
            ResourceManager.GetInstance().UnloadAllSwf();
            System.GC.Collect();
            Resources.UnloadUnusedAssets();
            time = 0f;
            showMaskOver = false;
            Time.timeScale = 1.0f;
            showResultUI = false;
        }

        public void ShowResultUI( )
        {
            // For a DemoGuard PVP replay that has no replay data, the shown result is the inverse
            // of playerWining.
            if ( StaticData.currLevelData.pvpType == PvpType.DemoGuard && StaticData.currLevelData.isPvpReplay == true && StaticData.currLevelData.isHaveReplayData == false )
            {
                BattleUIObj.GetInstance ( ).ShowResult ( !battleManager.playerWining );
            }
            else 
            {
                BattleUIObj.GetInstance ( ).ShowResult ( battleManager.playerWining );
            }
        }

        public override void OrderedUpdate(float deltaTime)
        {
            // Two steps share one time counter: after 0.25 the memory cleanup runs and the frame
            // ends, and the result UI opens once the counter reaches 0.75. Both blocks add
            // deltaTime while the first step is still pending.
            if (!showMaskOver)
            {
                time += deltaTime;
                if (time >= 0.25f)
                {
                    System.GC.Collect();
                    Resources.UnloadUnusedAssets();
                    showMaskOver = true;
                    return;
                }
            }
            if (!showResultUI)
            {
                time += deltaTime;
                if (time >= 0.75f)
                {
                    showResultUI = true;
                    ShowResultUI();
                }
            }
    
        }

        public override void Leave()
        {

        }
    }

}
