/*
 * Player task for the UI, built from an InstPlayerTask plus title, description, level limit,
 * rewards and targets looked up by task id. AskTaskList stores its argument in afterTaskListAsk
 * and requests the list; the callback converts the reply, has StaticData rebuild the daily and
 * normal tables, and posts two TAG_CHANGE messages. A few daily task ids are switched to state 1
 * on the client by VIP level, month card days or server hour, both at construction and in
 * RefreshCurrentTask. HasNewDailyTask and HasNewNormalTask report whether any state-1 task is
 * within the player's level.
 */
using UI;
using System.Collections.Generic;

using DictTaskReward = Com.Cyvenex.H1.DbModel.DictTaskReward;
using DictTaskTarget = Com.Cyvenex.H1.DbModel.DictTaskTarget;
using InstPlayerTask = Com.Cyvenex.H1.DbModel.InstPlayerTask;

using CSAskTaskList = Com.Cyvenex.H1.Communication.CSAskTaskList;
using SCAskTaskList = Com.Cyvenex.H1.Communication.SCAskTaskList;

using ProtoToModel = Com.Cyvenex.H1.Communication.Model.ProtoToModel;

using DictTaskDataBlo = Com.Cyvenex.H1.Blo.DictTaskDataBlo;

using NetWork;
using DictVIPDataBlo = Com.Cyvenex.H1.Blo.DictVIPDataBlo;
using NetWork.Layer;

namespace UI
{
	/// <summary>
	/// UI task.
	/// </summary>
	public class UITask
	{
        public int TaskId;
        public bool IsDaily;
		
		#region Packaging
		//>>>>>>>任务进度情况<<<<<<<<<
		/// <summary>
		/// 任务状态：-1为初始状态，0为接取任务，1为可提交状态，-2为失败
		/// </summary>
		public int State;
		/// <summary>
		/// 任务小标题
		/// </summary>
		public string Title;
		/// <summary>
		/// 具体任务描述
		/// </summary>
		public string Desc;
		/// <summary>
		/// 完成情况：完成的次数
		/// </summary>
		public int Finished;
		/// <summary>
		/// Level the player must reach; a state-1 task above it is not counted by HasNewDailyTask
		/// or HasNewNormalTask.
		/// </summary>
		public int TaskLevel;
        public int FinishedTime;
		/// <summary>
		/// 任务奖励列表
		/// </summary>
		public List<DictTaskReward> RewardList;
		public List<DictTaskTarget> TargetList;
		#endregion

		public static UITask currentTask;
		public static UITask mFinishRewardTask;
		public bool isSpecial;
		public int targetType;
		
		public UITask()
		{
			// -1 marks an empty task.
			this.TaskId = -1;
		}
		
		public UITask(InstPlayerTask instTask)
		{
			this.TaskId = instTask.TaskId.Value;
			this.Title = DictTaskDataBlo.GetTaskTitleById(TaskId);
			this.Desc = DictTaskDataBlo.GetTaskDescById(TaskId);
			// Convert.ToInt32 takes the state as a number or a numeric string; a non-numeric
			// string throws and null gives 0.
			this.State = System.Convert.ToInt32(instTask.TaskState);
			this.Finished = instTask.CurValNum;
			this.FinishedTime = instTask.FinishedTime;
			this.TaskLevel = DictTaskDataBlo.GetTaskLevelLimit(TaskId);
			this.RewardList = DictTaskDataBlo.GetTaskRewardsById(TaskId);
			this.TargetList = DictTaskDataBlo.GetTaskTargetsById(TaskId);
            // IsDaily is true only for TTId 0.
            this.IsDaily = (instTask.TTId == 0) && true;

            // Task 13: the first reward's amount is set from the count for the player's VIP level,
            // and a count above 0 makes the task submittable; RewardList must have at least one
            // entry.
            if (TaskId == 13)
            {
                this.RewardList[0].ValNum = (double)DictVIPDataBlo.GetWipeOutJuanByVIPLevel(StaticData.userData.VipLevel);
                if (this.RewardList[0].ValNum > 0)
                {
                    this.State = 1;
                }
             }
            else if (TaskId == 10)
            {
                // Task 10 turns to state 1 only during server hours 12 and 13, and never when
                // State is 2; e.g. at 13:30 state 0 becomes 1, while at 14:00 it stays 0.
                if (ServerTimerTool.ServerTime.Hour >= 12)
                {
                    if (ServerTimerTool.ServerTime.Hour < 14 && this.State != 2)
                    {
                        this.State = 1;
                    }
                }
            }
            else if (TaskId == 11)
            {
                // Same rule for task 11 over hours 18 and 19.
                if (ServerTimerTool.ServerTime.Hour >= 18)
                {
                    if (ServerTimerTool.ServerTime.Hour < 20 && this.State != 2)
                    {
                        this.State = 1;
                    }
                }
            }
            else if (TaskId == 219)
            {
                // Task 219 uses hours 21 through 23.
                if (ServerTimerTool.ServerTime.Hour >= 21)
                {
                    if (ServerTimerTool.ServerTime.Hour < 24 && this.State != 2)
                    {
                        this.State = 1;
                    }
                }
            }
		}

        /// <summary>
        /// Set by AskTaskList to its argument before the request is sent.
        /// </summary>
        public static object afterTaskListAsk = null;

        public static bool HasNewDailyTask
        {
            get
            {
                // true at the first daily task in state 1 whose TaskLevel the player has reached;
                // false for an empty table.
                foreach (var item in GetPlayerDailyTasks())
                {
                    if (item.State == 1 && StaticData.userData.Level >= item.TaskLevel)
                        return true;
                }
                return false;
            }
        }
        public static bool HasNewNormalTask
        {
            get
            {
                foreach (var item in GetPlayerNormalTasks())
                {
                    if (item.State == 1 && StaticData.userData.Level >= item.TaskLevel)
                        return true;
                }
                return false;
            }
        }

		/// <summary>
		/// 请求任务列表
		/// </summary>
		public static void AskTaskList(object Req)
		{
            // Req is stored before sending so it is in place when the reply arrives; code 10050 is
            // sent with false as the last SendHttp argument, where the other requests here pass
            // true.
            UITask.afterTaskListAsk = Req;
            CSAskTaskList cs = new CSAskTaskList();
            NetManager.instance.SendHttp(10050, cs, AddTaskListCallBack, false);
		}
		
		/// <summary>
		/// 请求用户任务列表的回调
		/// </summary>
		public static void AddTaskListCallBack(Packet pkt, bool state)
		{
            // A failed request changes nothing and posts no message.
            if (state)
            {
                SCAskTaskList msg = (SCAskTaskList)pkt.Pro;
                var resList = ProtoToModel.toInstPlayerTasks(msg.playerTask);
                SetTaskData(resList);
                // Posted only after the tables are rebuilt, once with 3 and once with 4.
                DataMessageTool.AddMessage(DataMessage.TAG_CHANGE, 3);
                DataMessageTool.AddMessage(DataMessage.TAG_CHANGE, 4);                
            }
		}

        /// <summary>
        /// Rechecks the daily tasks against the current hour and player data, changing states in
        /// place, and posts TAG_CHANGE with 4 once if any task changed.
        /// </summary>
        public static void RefreshCurrentTask()
        {
            bool isUpdateHall = false;
            //30每日任务
            var dailyTaskList = GetPlayerDailyTasks();
            foreach (var task in dailyTaskList)
            {
                //疾步
                if (task.TaskId == 13 && task.State == 0 && DictVIPDataBlo.GetWipeOutJuanByVIPLevel(StaticData.userData.VipLevel) > 0)
                {
                    task.State = 1;
                    isUpdateHall = true;
                }//公会vs
                else if ((task.TaskId == 11))
                {
                    // Tasks 11 and 10 use the constructor's hour windows but only move from state
                    // 0.
                    if (ServerTimerTool.ServerTime.Hour >= 18)
                    {
                        if (ServerTimerTool.ServerTime.Hour < 20 && task.State == 0)
                        {
                            task.State = 1;
                            isUpdateHall = true;
                            continue;
                        }
                    }
                }
                else if ((task.TaskId == 10))
                {
                    if (ServerTimerTool.ServerTime.Hour >= 12)
                    {
                        if (ServerTimerTool.ServerTime.Hour < 14 && task.State == 0)
                        {
                            task.State = 1;
                            isUpdateHall = true;
                            continue;
                        }
                    }
                }
                else if ((task.TaskId == 7))
                {
                    // Task 7 turns to 1 from hour 5 while the player has month card days left and
                    // the task is not in state 3; this counts as a change even when State was
                    // already 1.
                    if (ServerTimerTool.ServerTime.Hour >= 5)
                    {
                        if (StaticData.userData.monthCardDays > 0)
                        {
                            if (task.State != 3)
                            {
                                task.State = 1;
                                isUpdateHall = true;                                
                            }
                        }
                    }
                }
            }

            if (isUpdateHall)
            {
                DataMessageTool.AddMessage(DataMessage.TAG_CHANGE, 4);
            }
        }
		

		/// <summary>
		/// 设置用户任务列表
		/// </summary>
		public static void SetTaskData(List<InstPlayerTask> tasks)
		{
			// The task tables live in StaticData; this class keeps none of its own.
			StaticData.InitPlayerTasks(tasks);
		}

        /// <summary>
        /// 获取日常任务列表
        /// </summary>
        public static OrderDictionary<int, UITask> GetPlayerDailyTasks()
        {
            return StaticData.dicDailyTasks;
        }

        /// <summary>
        /// 获取主线任务列表
        /// </summary>
        public static OrderDictionary<int, UITask> GetPlayerNormalTasks()
        {
            return StaticData.dicNormalTasks;
        }

		/// <summary>
		/// 通过任务id从玩家的任务列表中获取任务
		/// </summary>
		public static UITask GetPlayerTaskByTaskId(int TaskId)
		{
			// The daily table is checked first, so an id present in both returns the daily task;
			// null when neither holds it.
			if (StaticData.dicDailyTasks.ContainsKey(TaskId))
			{
				return StaticData.dicDailyTasks[TaskId];
			}
			if (StaticData.dicNormalTasks.ContainsKey(TaskId))
			{
				return StaticData.dicNormalTasks[TaskId];
			}
			return null;
		}
	}
}
