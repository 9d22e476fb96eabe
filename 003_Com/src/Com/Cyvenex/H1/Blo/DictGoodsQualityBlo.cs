using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;

namespace Com.Cyvenex.H1.Blo
{
	public class DictGoodsQualityBlo
	{
		public DictGoodsQualityBlo ()
		{
		}
		
		/// <summary>
		/// Reads the GQLevel field of the row returned for this goods ID; the lookup result is
		/// dereferenced directly, so it must not come back null.
		/// </summary>
		public static int GetQualityByGoodsID(int goodsID)
		{
			return DictGoodsQualityDao.GetModel(goodsID).GQLevel;
		}
		
	}
}
