/*
 * Returns the DictHero rows whose TypeClassId is 0, which the inline note marks as heroes, in the
 * DAO's default order.
 */
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;
using System.Collections.Generic;
namespace Com.Cyvenex.H1.Blo
{
    public class DictHerosBlo
    {
        public DictHerosBlo()
        {
        }

        public static List<DictHero> GetAllHeros() {
            string str = "TypeClassId=" + 0;//类型类别ID=0为英雄
            return DictHeroDao.GetList(str, string.Empty) as List<DictHero>;
        }
		
    }
}
