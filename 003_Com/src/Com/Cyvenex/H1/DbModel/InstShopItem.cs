/*
 * Describes one shop item as plain data: identifiers, price, count and buy limit, followed by a
 * second set of non-nullable fields holding PId, SId, goods values and a sold marker. Each
 * property reads and writes only its own field.
 */
using System;


namespace Com.Cyvenex.H1.DbModel
{
public class InstShopItem
{
private long id;
/// <summary>
/// InstPlayerShopId is a long, the same type as InstPlayerShop.Id.
/// </summary>
private long instPlayerShopId;
private int itemId;
private int price;
private int count;
private int buyLimit;
private string version;
public InstShopItem() {}
public long Id
{
get { return id; }
set { id = value; }
}
public long InstPlayerShopId
{
get { return instPlayerShopId; }
set { instPlayerShopId = value; }
}
public int ItemId
{
get { return itemId; }
set { itemId = value; }
}
public int Price
{
get { return price; }
set { price = value; }
}
public int Count
{
get { return count; }
set { count = value; }
}
public int BuyLimit
{
get { return buyLimit; }
set { buyLimit = value; }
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

    private int sId;

    public int SId
    {
        get { return sId; }
        set { sId = value; }
    }

    private int goodsId;

    public int GoodsId
    {
        get { return goodsId; }
        set { goodsId = value; }
    }

    private int goodsNum;

    public int GoodsNum
    {
        get { return goodsNum; }
        set { goodsNum = value; }
    }

    /// <summary>
    /// IsSelled is an int rather than a bool, so any integer can be stored in it.
    /// </summary>
    private int isSelled;

    public int IsSelled
    {
        get { return isSelled; }
        set { isSelled = value; }
    }
}
}
