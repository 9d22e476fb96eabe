/*
 * Reads the feature-unlock table. It can return the whole table, or the names of modules whose
 * OpenPLId falls between two player levels.
 */
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;
using System.Collections.Generic;
namespace Com.Cyvenex.H1.Blo
{
    public class DictModuleBlo
    {
        public DictModuleBlo()
        {
        }

   

        /// <summary>
        /// 所有的功能解锁
        /// </summary>
        /// <returns></returns>
        public static List<DictModule> GetModuleLimitedBlo() {
            return DictModuleDao.GetList(string.Empty, string.Empty) as List<DictModule>;
        }
        /// <summary>
        /// 获取模块解锁限制
        /// </summary>
        /// <param name="curLevel">当前等级</param>
        /// <param name="newLevel">更新后等级</param>
        /// <returns></returns>
        public static string GetModuleLimitUnLock(int curLevel, int newLevel) {
            string str = string.Empty;
            List<DictModule> modules = DictModuleDao.GetList(string.Empty, string.Empty) as List<DictModule>;
            foreach (DictModule one in modules) {
                // Rows with no OpenPLId are never listed.
                if (one.OpenPLId != null && one.OpenPLId > curLevel) {
                    if (one.OpenPLId != null && one.OpenPLId <= newLevel) {
                        str = str + one.Name;
                        str += " ";
                    }
                }
            }
            return str;
        }

    }
}
