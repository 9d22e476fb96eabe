/*
 * Carries one record keyed by Id, with an optional InstPlayerId, an Info string and an optional
 * UpdateTime. The properties only store and return their backing fields.
 */
using System;


namespace Com.Cyvenex.H1.DbModel
{
public class InstPlayerOtherInfo
{
private long id;
private System.Nullable<long> instPlayerId;
/// <summary>
/// Info is kept as an opaque string, and nothing here parses it or bounds its length.
/// </summary>
private string info;
private System.Nullable<long> updateTime;
private string version;
public InstPlayerOtherInfo() {}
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
public string Info
{
get { return info; }
set { info = value; }
}
public System.Nullable<long> UpdateTime
{
get { return updateTime; }
set { updateTime = value; }
}
public string Version
{
get { return version; }
set { version = value; }
}
}
}
