/*
 * Reads shop-assistant lines. It can return one line by its id, all lines tied to a shop through
 * the SSId column, or every line.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;
namespace Com.Cyvenex.H1.Blo
{
    public class DictSellerTalkBlo
    {
        public DictSellerTalkBlo()
        {
        }

        /// <summary>
        /// 获取客服语句通过ID
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        public static DictSellerTalk GetSellerTalkById(int Id)
        {
            return DictSellerTalkDao.GetModel(Id);
        }

        /// <summary>
        /// 获取对应客服语句
        /// </summary>
        /// <returns></returns>
        public static List<DictSellerTalk> GetSellerTalksById(int shopId)
        {
            // The shopId argument is matched against the SSId column, not against the talk row's
            // own id that GetSellerTalkById takes.
            string str = "SSId = " + shopId;
            return DictSellerTalkDao.GetList(str, string.Empty) as List<DictSellerTalk>;
        }
        /// <summary>
        /// 获取所有的客服语句
        /// </summary>
        /// <returns></returns>
        public static List<DictSellerTalk> GetAllSellerTalks()
        {
            return DictSellerTalkDao.GetList(string.Empty, string.Empty) as List<DictSellerTalk>;
        }
    }
}
