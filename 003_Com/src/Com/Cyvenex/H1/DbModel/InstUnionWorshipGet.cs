/*
 * Stores one worship record with InstPlayerId, WorshipPlayerId, a time and a type, all nullable,
 * so a fresh instance reads null for each. Id is an int and Version a string, and the properties
 * only hold values without any checks.
 */
using System;


namespace Com.Cyvenex.H1.DbModel
{
public class InstUnionWorshipGet
{
private int id;
private System.Nullable<long> instPlayerId;
private System.Nullable<long> worshipPlayerId;
private System.Nullable<long> worshipTime;
private System.Nullable<int> worshipType;
private string version;
public InstUnionWorshipGet() {}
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
public System.Nullable<long> WorshipPlayerId
{
get { return worshipPlayerId; }
set { worshipPlayerId = value; }
}
public System.Nullable<long> WorshipTime
{
get { return worshipTime; }
set { worshipTime = value; }
}
public System.Nullable<int> WorshipType
{
get { return worshipType; }
set { worshipType = value; }
}
public string Version
{
get { return version; }
set { version = value; }
}
}
}
