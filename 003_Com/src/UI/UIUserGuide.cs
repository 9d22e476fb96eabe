/*
 * Holds new-player guide state: an action trigger, a level trigger, and fifteen shown flags packed
 * into the level trigger's Id as a bit set. The main constructor and SetCallResult unpack Level.Id
 * into ShowedFlags. SetIsShowed marks one flag, and GenerateLevelIdFromBool packs the flags back
 * into an int.
 */
namespace UI
{
    /// <summary>
    /// 新手引导数据
    /// </summary>
    public class UIUserGuide
    {
        /// <summary>
        /// 是否已显示过引导
        /// </summary>
        public bool IsShowed;

        /// <summary>
        /// 动作触发
        /// </summary>
        public ActionTrigger Action;

        /// <summary>
        /// 等级触发
        /// </summary>
        public LevelTrigger Level;

        /// <summary>
        /// 各等级引导是否已显示
        /// </summary>
        public bool[] ShowedFlags = new bool[15];

        /// <summary>
        /// 等级引导对应的位值
        /// </summary>
        public int[] BitMasks = new int[] { 0, 1, 2, 4, 8, 16, 32, 64, 128, 256, 512, 1024, 2048, 4096, 8192, 16384, 32768, 65536 };

        /// <summary>
        /// Returns the ShowedFlags array itself, so writes through it change this guide's flags.
        /// </summary>
        public bool[] ࢪ
        {
            get { return ShowedFlags; }
        }

        public UIUserGuide(int actionId, bool actionTriggered, int levelId, bool levelTriggered)
        {
            Action = new ActionTrigger(actionId, actionTriggered);
            Level = new LevelTrigger(levelId, levelTriggered);
            GenerateBoolFromLevelId();
        }

        /// <summary>
        /// Copies only the two trigger ids and states; ShowedFlags keeps its all-false start and
        /// IsShowed stays false until SetIsShowed or SetCallResult runs.
        /// </summary>
        public UIUserGuide(UIUserGuide other)
        {
            Action = new ActionTrigger(other.Action.Id, other.Action.Triggered);
            Level = new LevelTrigger(other.Level.Id, other.Level.Triggered);
        }

        /// <summary>
        /// index must be 0 to 14, the bounds of ShowedFlags, or the array access throws.
        /// </summary>
        public void SetIsShowed(int index)
        {
            ShowedFlags[index] = true;
            IsShowed = true;
        }

        /// <summary>
        /// 根据等级引导Id生成各引导的显示状态
        /// </summary>
        private void GenerateBoolFromLevelId()
        {
            for (int i = 0; i < ShowedFlags.Length; i++)
            {
                ShowedFlags[i] = false;
            }
            for (int i = 0; i < ShowedFlags.Length; i++)
            {
                // Flag i reads bit BitMasks[i + 1], which is 1 << i; for a Level.Id of 5, flags 0
                // and 2 become true and the rest false.
                ShowedFlags[i] = (Level.Id & BitMasks[i + 1]) > 0;
            }
        }

        /// <summary>
        /// 根据各引导的显示状态生成等级引导Id
        /// </summary>
        public int GenerateLevelIdFromBool()
        {
            int levelId = 0;
            for (int i = 0; i < ShowedFlags.Length; i++)
            {
                if (ShowedFlags[i])
                {
                    // This reverses the unpacking: with flags 1 and 3 set, the result is 2 | 8 =
                    // 10.
                    levelId |= BitMasks[i + 1];
                }
            }
            return levelId;
        }

        /// <summary>
        /// Both ids are overwritten and the flags are rebuilt from the new level id, discarding any
        /// flags set locally.
        /// </summary>
        public void SetCallResult(int actionId, int levelId)
        {
            Action.Id = actionId;
            Level.Id = levelId;
            GenerateBoolFromLevelId();
        }

        public class ActionTrigger
        {
            public int Id;
            public bool Triggered;

            public ActionTrigger(int id, bool triggered)
            {
                Id = id;
                Triggered = triggered;
            }
        }

        public class LevelTrigger
        {
            public int Id;
            public bool Triggered;

            public LevelTrigger(int id, bool triggered)
            {
                Id = id;
                Triggered = triggered;
            }
        }
    }
}
