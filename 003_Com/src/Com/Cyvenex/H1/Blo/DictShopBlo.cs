/*
 * Reads first-level shops. It can return one shop by id, the first shop of a given class, or all
 * shops.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;
using UnityEngine;
namespace Com.Cyvenex.H1.Blo
{
    public class DictShopBlo
    {
        public DictShopBlo()
        {
        }
      

        /// <summary>
        /// 获取商店通过ID
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        public static DictShop GetShopById(int Id)
        {
            return DictShopDao.GetModel(Id);
        }

        /// <summary>
        /// 获取对应一级商店
        /// </summary>
        /// <returns></returns>
        public static DictShop GetShopByClassId(int classId)
        {
            // Several shops may share a ShopClassId. Only the first one in the DAO's default order
            // is returned, and null is returned when none match.
            string str = "ShopClassId = " + classId;
            List<DictShop> shops = DictShopDao.GetList(str, string.Empty) as List<DictShop>;
            if (shops.Count > 0) {
                return shops[0];
            }
            return null;
        }
        /// <summary>
        /// 获取所有的一级商店
        /// </summary>
        /// <returns></returns>
        public static List<DictShop> GetAllShops()
        {
            return DictShopDao.GetList(string.Empty, string.Empty) as List<DictShop>;
        }
    }
}
