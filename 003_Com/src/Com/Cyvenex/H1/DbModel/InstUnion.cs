/*
 * Holds one union record in two independent field sets. The first has Name, Notice and nullable
 * Level, Exp, MemberCount, LeaderId and Ranking. The second has non-nullable UnionName,
 * UnionNotice, icon, limit, time and count fields. Each property only stores and returns its own
 * field, so setting Name leaves UnionName unchanged, Notice and UnionNotice stay apart, and
 * MemberCount is never synchronised with CurUnionNum. Id is an int here.
 */
using System;


namespace Com.Cyvenex.H1.DbModel
{
public class InstUnion
{
private int id;
private string name;
private string notice;
private System.Nullable<int> level;
private System.Nullable<int> exp;
private System.Nullable<int> memberCount;
/// <summary>
/// LeaderId is a nullable long, while ChairmanPId below is a plain int. They are stored separately,
/// and only LeaderId can hold a value above 2,147,483,647.
/// </summary>
private System.Nullable<long> leaderId;
private System.Nullable<int> ranking;
private string version;
public InstUnion() {}
public int Id
{
get { return id; }
set { id = value; }
}
public string Name
{
get { return name; }
set { name = value; }
}
public string Notice
{
get { return notice; }
set { notice = value; }
}
public System.Nullable<int> Level
{
get { return level; }
set { level = value; }
}
public System.Nullable<int> Exp
{
get { return exp; }
set { exp = value; }
}
public System.Nullable<int> MemberCount
{
get { return memberCount; }
set { memberCount = value; }
}
public System.Nullable<long> LeaderId
{
get { return leaderId; }
set { leaderId = value; }
}
public System.Nullable<int> Ranking
{
get { return ranking; }
set { ranking = value; }
}
public string Version
{
get { return version; }
set { version = value; }
}

    private string unionName;

    public string UnionName
    {
        get { return unionName; }
        set { unionName = value; }
    }

    private string unionNotice;

    public string UnionNotice
    {
        get { return unionNotice; }
        set { unionNotice = value; }
    }

    private int unionIcon;

    public int UnionIcon
    {
        get { return unionIcon; }
        set { unionIcon = value; }
    }

    private int uaId;

    public int UAId
    {
        get { return uaId; }
        set { uaId = value; }
    }

    private int limitLev;

    public int LimitLev
    {
        get { return limitLev; }
        set { limitLev = value; }
    }

    /// <summary>
    /// CreateTime is a non-nullable long, so an unset value reads as 0.
    /// </summary>
    private long createTime;

    public long CreateTime
    {
        get { return createTime; }
        set { createTime = value; }
    }

    private int curUnionNum;

    public int CurUnionNum
    {
        get { return curUnionNum; }
        set { curUnionNum = value; }
    }

    private int chairmanPId;

    public int ChairmanPId
    {
        get { return chairmanPId; }
        set { chairmanPId = value; }
    }
}
}
