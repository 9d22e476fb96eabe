using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;
namespace Com.Cyvenex.H1.Blo
{
    /// <summary>
    /// 任务表操作类
    /// </summary>
    public class DictTaskDataBlo
    {
        public DictTaskDataBlo()
        {
        }

        /// <summary>
        /// 根据任务ID获取任务名称，没有该任务时为空串
        /// </summary>
        public static string GetTaskTitleById(int taskId)
        {
            DictTask task = DictTaskDao.GetModel(taskId);
            // An unknown task yields the empty string rather than null.
            return task != null ? task.TaskName : string.Empty;
        }

        /// <summary>
        /// 根据任务ID获取任务描述，没有该任务时为空串
        /// </summary>
        public static string GetTaskDescById(int taskId)
        {
            DictTask task = DictTaskDao.GetModel(taskId);
            return task != null ? task.TaskDesc : string.Empty;
        }

        /// <summary>
        /// 根据任务ID获取玩家等级限制，没有该任务时为0
        /// </summary>
        public static int GetTaskLevelLimit(int taskId)
        {
            DictTask task = DictTaskDao.GetModel(taskId);
            // 0 is returned both for an unknown task and for a stored limit of 0.
            return task != null ? task.LimitPlayerlevel : 0;
        }

        /// <summary>
        /// 根据任务ID获取任务奖励
        /// </summary>
        public static List<DictTaskReward> GetTaskRewardsById(int taskId)
        {
            // Rewards come back in TRId order. The task ID in the condition gives each task its
            // own cache entry. The "as" cast yields null if the list is not a
            // List<DictTaskReward>.
            return DictTaskRewardDao.GetList("TaskId=" + taskId, "TRId") as List<DictTaskReward>;
        }

        /// <summary>
        /// 根据任务ID获取任务目标
        /// </summary>
        public static List<DictTaskTarget> GetTaskTargetsById(int taskId)
        {
            // Targets come back in TTarId order and are cached per task ID, the same as the
            // rewards.
            return DictTaskTargetDao.GetList("TaskId=" + taskId, "TTarId") as List<DictTaskTarget>;
        }
    }
}
