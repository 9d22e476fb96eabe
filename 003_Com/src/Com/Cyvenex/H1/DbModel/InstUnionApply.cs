/*
 * Records one union application with nullable fields for player, union, time and handled state,
 * followed by non-nullable PId, UId and ApplyFlag. The two sets are separate fields, so setting
 * IsHandled does not change ApplyFlag.
 */
using System;


namespace Com.Cyvenex.H1.DbModel
{
public class InstUnionApply
{
private int id;
private System.Nullable<long> instPlayerId;
private System.Nullable<int> unionId;
private System.Nullable<long> applyTime;
/// <summary>
/// IsHandled is a nullable bool that reads null when never set, whereas ApplyFlag starts false.
/// </summary>
private System.Nullable<bool> isHandled;
private string version;
public InstUnionApply() {}
public int Id
{
get { return id; }
set { id = value; }
}
public System.Nullable<long> InstPlayerId
{
get { return instPlayerId; }
set { instPlayerId = value; }
}
public System.Nullable<int> UnionId
{
get { return unionId; }
set { unionId = value; }
}
public System.Nullable<long> ApplyTime
{
get { return applyTime; }
set { applyTime = value; }
}
public System.Nullable<bool> IsHandled
{
get { return isHandled; }
set { isHandled = value; }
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

    private int uId;

    public int UId
    {
        get { return uId; }
        set { uId = value; }
    }

    private bool applyFlag;

    public bool ApplyFlag
    {
        get { return applyFlag; }
        set { applyFlag = value; }
    }
}
}
