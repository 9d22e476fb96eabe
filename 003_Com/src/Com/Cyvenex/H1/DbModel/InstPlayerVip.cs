/*
 * Holds one VIP record in the InstPlayerVIP class, where level and experience are plain ints. Both
 * default to 0 and accept any value, and no logic links experience to level.
 */
using System;


namespace Com.Cyvenex.H1.DbModel
{
public class InstPlayerVIP
{
private long id;
private long instPlayerId;
private int vipLevel;
private int vipExp;
private string version;
public InstPlayerVIP() {}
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
public int VipLevel
{
get { return vipLevel; }
set { vipLevel = value; }
}
public int VipExp
{
get { return vipExp; }
set { vipExp = value; }
}
public string Version
{
get { return version; }
set { version = value; }
}
}
}
