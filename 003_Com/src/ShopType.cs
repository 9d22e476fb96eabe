/// <summary>
/// Shop class ids (the keys of StaticData.allShops) that get their own handling.
/// </summary>
public enum ShopType
{
	OUTRINGSHOP_TYPE = 16,
	XINTIANSHOP_TYPE = 17,
	SHOP_ALONG = 16,
	SHOP_ATHLETICS = 17,
}
