/*
 * Returns the Time of a module cooling row as an int. When the id has no row, it logs to the Unity
 * console and falls back to 50.
 */
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;
using UnityEngine;
namespace Com.Cyvenex.H1.Blo
{
    public class DictModuleCoolingBlo
    {
        public DictModuleCoolingBlo()
        {
        }

       
        /// <summary>
        /// 获取冷却cd
        /// </summary>
        /// <param name="moduleCoolingId"></param>
        /// <returns></returns>
        public static int GetCoolingCastById(int moduleCoolingId)
        {
            if (DictModuleCoolingDao.GetModel(moduleCoolingId) == null)
            {
                Debug.Log(" 数据没有 !!");
                return 50;
            }
            // GetModel is called a second time for the same id before Time is cast to int.
            return (int)DictModuleCoolingDao.GetModel(moduleCoolingId).Time;
        }

    }
}
