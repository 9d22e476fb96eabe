/*
 * Describes one shop record as a plain data holder: identifiers, refresh state, an open flag and
 * purchase counters. Each property passes straight through to its field with no checks.
 */
using System;


namespace Com.Cyvenex.H1.DbModel
{
public class InstPlayerShop
{
private long id;
private long instPlayerId;
private int shopId;
private System.Nullable<long> refreshTime;
/// <summary>
/// RefreshCount is a plain int that starts at 0 and can be set to any value, including negatives.
/// </summary>
private int refreshCount;
private bool isOpen;
/// <summary>
/// BuyCount and LastBuyTime are nullable, so a fresh instance reports null rather than 0 until they
/// are assigned.
/// </summary>
private System.Nullable<int> buyCount;
private System.Nullable<long> lastBuyTime;
private string version;
public InstPlayerShop() {}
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
public int ShopId
{
get { return shopId; }
set { shopId = value; }
}
public System.Nullable<long> RefreshTime
{
get { return refreshTime; }
set { refreshTime = value; }
}
public int RefreshCount
{
get { return refreshCount; }
set { refreshCount = value; }
}
public bool IsOpen
{
get { return isOpen; }
set { isOpen = value; }
}
public System.Nullable<int> BuyCount
{
get { return buyCount; }
set { buyCount = value; }
}
public System.Nullable<long> LastBuyTime
{
get { return lastBuyTime; }
set { lastBuyTime = value; }
}
public string Version
{
get { return version; }
set { version = value; }
}
}
}
