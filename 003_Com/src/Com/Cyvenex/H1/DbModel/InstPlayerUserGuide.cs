/*
 * Records one player's guide progress in two independent field sets: nullable GuideId, Step and
 * finished or skipped flags, then non-nullable PId, ActionId, LevelId and their flags. The
 * properties only store and return values, so nothing ties IsFinished to ActionFlag or Step to
 * LevelId.
 */
using System;


namespace Com.Cyvenex.H1.DbModel
{
public class InstPlayerUserGuide
{
private long id;
private System.Nullable<long> instPlayerId;
private System.Nullable<int> guideId;
/// <summary>
/// IsFinished and IsSkipped are nullable bools with three states: null when never set, otherwise
/// true or false.
/// </summary>
private System.Nullable<bool> isFinished;
private System.Nullable<int> step;
private System.Nullable<bool> isSkipped;
private string version;
public InstPlayerUserGuide() {}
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
public System.Nullable<int> GuideId
{
get { return guideId; }
set { guideId = value; }
}
public System.Nullable<bool> IsFinished
{
get { return isFinished; }
set { isFinished = value; }
}
public System.Nullable<int> Step
{
get { return step; }
set { step = value; }
}
public System.Nullable<bool> IsSkipped
{
get { return isSkipped; }
set { isSkipped = value; }
}
public string Version
{
get { return version; }
set { version = value; }
}

    private long pId;

    public long PId
    {
        get { return pId; }
        set { pId = value; }
    }

    private int actionId;

    public int ActionId
    {
        get { return actionId; }
        set { actionId = value; }
    }

    /// <summary>
    /// ActionFlag and LevelFlag are plain bools that start false, so an unset flag looks the same
    /// as a cleared one.
    /// </summary>
    private bool actionFlag;

    public bool ActionFlag
    {
        get { return actionFlag; }
        set { actionFlag = value; }
    }

    private int levelId;

    public int LevelId
    {
        get { return levelId; }
        set { levelId = value; }
    }

    private bool levelFlag;

    public bool LevelFlag
    {
        get { return levelFlag; }
        set { levelFlag = value; }
    }
}
}
