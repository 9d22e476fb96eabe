/*
 * Holds one union membership record with nullable player, union, post, contribution and join time,
 * plus non-nullable PId, UId, URId, leave time and manage time. Properties pass values straight to
 * their fields with no checks, and the two identifier sets are not kept in step.
 */
using System;


namespace Com.Cyvenex.H1.DbModel
{
public class InstUnionPlayer
{
private long id;
private System.Nullable<long> instPlayerId;
private System.Nullable<int> unionId;
private System.Nullable<int> post;
/// <summary>
/// Contribution is a nullable long, so it holds large totals and reads null until it is assigned.
/// </summary>
private System.Nullable<long> contribution;
private System.Nullable<long> joinTime;
private string version;
public InstUnionPlayer() {}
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
public System.Nullable<int> UnionId
{
get { return unionId; }
set { unionId = value; }
}
public System.Nullable<int> Post
{
get { return post; }
set { post = value; }
}
public System.Nullable<long> Contribution
{
get { return contribution; }
set { contribution = value; }
}
public System.Nullable<long> JoinTime
{
get { return joinTime; }
set { joinTime = value; }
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

    private int urId;

    public int URId
    {
        get { return urId; }
        set { urId = value; }
    }

    /// <summary>
    /// LeaveTime and ManageTime are plain longs that default to 0, whereas JoinTime above reads
    /// null when unset.
    /// </summary>
    private long leaveTime;

    public long LeaveTime
    {
        get { return leaveTime; }
        set { leaveTime = value; }
    }

    private long manageTime;

    public long ManageTime
    {
        get { return manageTime; }
        set { manageTime = value; }
    }
}
}
