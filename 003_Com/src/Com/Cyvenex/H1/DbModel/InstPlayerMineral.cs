/*
 * Holds one mineral record as plain mutable properties with no logic. Each getter and setter reads
 * or writes only its own private field.
 */
using System;


namespace Com.Cyvenex.H1.DbModel
{
public class InstPlayerMineral
{
private long id;
private long instPlayerId;
private int mineralId;
private int level;
/// <summary>
/// StartTime and EndTime are nullable, so null means no value was set. The setters do not check how
/// EndTime relates to StartTime.
/// </summary>
private System.Nullable<long> startTime;
private System.Nullable<long> endTime;
private string version;
public InstPlayerMineral() {}
public long Id
{
get { return id; }
set { id = value; }
}
public long InstPlayerId
{
get { return instPlayerId; }
set { instPlayerId = value; }
}
public int MineralId
{
get { return mineralId; }
set { mineralId = value; }
}
public int Level
{
get { return level; }
set { level = value; }
}
public System.Nullable<long> StartTime
{
get { return startTime; }
set { startTime = value; }
}
public System.Nullable<long> EndTime
{
get { return endTime; }
set { endTime = value; }
}
public string Version
{
get { return version; }
set { version = value; }
}
}
}
