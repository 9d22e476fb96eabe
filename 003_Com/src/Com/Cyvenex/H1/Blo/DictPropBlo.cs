/*
 * Returns the PropName of the prop row with the given id, read directly off the model that
 * DictPropDao.GetModel returns.
 */
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;
using System;
namespace Com.Cyvenex.H1.Blo
{
    public class DictPropBlo
    {
        public DictPropBlo()
        {
        }

		
        /// <summary>
        /// 获取道具名称
        /// </summary>
        /// <param name="propId"></param>
        /// <returns></returns>
        public static String GetPropNameById(int propId)
        {
            return DictPropDao.GetModel(propId).PropName;
        }
    }
}
