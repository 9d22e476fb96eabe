/*
 * Reads second-level shop items. GetShopItemById is overloaded to find a row either by its own id
 * or by a shop id and a goods id.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;
namespace Com.Cyvenex.H1.Blo
{
    public class DictShopItemBlo
    {
        public DictShopItemBlo()
        { }
        

        /// <summary>
        /// 获取二级商店通过ID
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        public static DictShopItem GetShopItemById(int Id)
        {
            return DictShopItemDao.GetModel(Id);
        }

        /// <summary>
        /// 获取对应二级商店
        /// </summary>
        /// <returns></returns>
        public static DictShopItem GetShopItemById(int semaGoodsId, int shopId)
        {
            // For semaGoodsId 12 and shopId 3 the filter is "Sid = 3 and GoodsId = 12". The
            // parameter order (goods first, then shop) is the reverse of the filter order. The
            // first match is returned, or null when none match.
            string str = "Sid = " + shopId + " and GoodsId = " + semaGoodsId;
            List<DictShopItem> shops = DictShopItemDao.GetList(str, string.Empty) as List<DictShopItem>;
            if (shops.Count > 0)
            {
                return shops[0];
            }
            return null;
        }
        /// <summary>
        /// 获取所有的二级商店
        /// </summary>
        /// <returns></returns>
        public static List<DictShopItem> GetAllShopItems()
        {
            return DictShopItemDao.GetList(string.Empty, string.Empty) as List<DictShopItem>;
        }
    }
}
