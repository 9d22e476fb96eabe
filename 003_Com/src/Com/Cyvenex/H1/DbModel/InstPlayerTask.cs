/*
 * Stores one task record in two independent sets of fields: nullable identifiers, state and
 * counters first, then non-nullable PId, TTId, value and state fields below them. Every property
 * reads and writes only its own field, so setting State does not change TaskState and setting
 * FinishCount does not change CurValNum. The parameterless constructor leaves nullable members
 * null, ints at 0, bools false and strings null, and nothing here enforces that either set is
 * filled.
 */
using System;


namespace Com.Cyvenex.H1.DbModel
{
public class InstPlayerTask
{
private long id;
private System.Nullable<long> instPlayerId;
private System.Nullable<int> taskId;
private System.Nullable<int> taskType;
private System.Nullable<int> state;
/// <summary>
/// Progress and Extra are free strings, and any format inside them is produced and read outside
/// this class.
/// </summary>
private string progress;
private System.Nullable<int> finishCount;
private System.Nullable<int> rewardState;
/// <summary>
/// Value1 and Value2 are nullable ints with no meaning fixed here, and they default to null.
/// </summary>
private System.Nullable<int> value1;
private System.Nullable<int> value2;
private string extra;
private string version;
public InstPlayerTask() {}
public long Id
{
get { return id; }
set { id = value; }
}
public System.Nullable<long> InstPlayerId
{
get { return instPlayerId; }
set { instPlayerId = value; }
}
public System.Nullable<int> TaskId
{
get { return taskId; }
set { taskId = value; }
}
public System.Nullable<int> TaskType
{
get { return taskType; }
set { taskType = value; }
}
public System.Nullable<int> State
{
get { return state; }
set { state = value; }
}
public string Progress
{
get { return progress; }
set { progress = value; }
}
public System.Nullable<int> FinishCount
{
get { return finishCount; }
set { finishCount = value; }
}
public System.Nullable<int> RewardState
{
get { return rewardState; }
set { rewardState = value; }
}
public System.Nullable<int> Value1
{
get { return value1; }
set { value1 = value; }
}
public System.Nullable<int> Value2
{
get { return value2; }
set { value2 = value; }
}
public string Extra
{
get { return extra; }
set { extra = value; }
}
public string Version
{
get { return version; }
set { version = value; }
}

    /// <summary>
    /// The fields from here on are not nullable. An unset int reads as 0 and cannot be told apart
    /// from a stored 0, while unset strings read as null.
    /// </summary>
    private long pId;

    public long PId
    {
        get { return pId; }
        set { pId = value; }
    }

    private int ttId;

    public int TTId
    {
        get { return ttId; }
        set { ttId = value; }
    }

    private int curValNum;

    public int CurValNum
    {
        get { return curValNum; }
        set { curValNum = value; }
    }

    /// <summary>
    /// TaskState is a string, kept apart from the nullable int State above.
    /// </summary>
    private string taskState;

    public string TaskState
    {
        get { return taskState; }
        set { taskState = value; }
    }

    private int classId;

    public int ClassId
    {
        get { return classId; }
        set { classId = value; }
    }

    private int objId;

    public int ObjId
    {
        get { return objId; }
        set { objId = value; }
    }

    private int propId;

    public int PropId
    {
        get { return propId; }
        set { propId = value; }
    }

    private int valNum;

    public int ValNum
    {
        get { return valNum; }
        set { valNum = value; }
    }

    private string valType;

    public string ValType
    {
        get { return valType; }
        set { valType = value; }
    }

    /// <summary>
    /// FinishedTime is an int, so its largest value is 2,147,483,647, and it defaults to 0.
    /// </summary>
    private int finishedTime;

    public int FinishedTime
    {
        get { return finishedTime; }
        set { finishedTime = value; }
    }
}
}
