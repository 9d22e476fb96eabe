using Com.Cyvenex.H1.DictEnum;

/// <summary>
/// Currencies a shop sells for, as the DictPropEnum ids UserData.AssetsEnough and CostAssets take.
/// </summary>
public enum DictCurrencyEnum
{
	YINBI = (int)DictPropEnum.Gold,             //银币
	YUANBAO = (int)DictPropEnum.Ruby,           //元宝
	LORDIGNITY_MARK = (int)DictPropEnum.PVPPoint, //信天
	OUTRING_MARK = (int)DictPropEnum.YZMoney,
}
