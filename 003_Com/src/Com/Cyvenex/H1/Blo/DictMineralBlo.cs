/*
 * Looks up one DictMineral row by its id through DictMineralDao.GetModel and passes the result
 * straight back.
 */
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;
namespace Com.Cyvenex.H1.Blo
{
    public class DictMineralBlo
    {
        public DictMineralBlo()
        {
        }

		
        public static DictMineral GetMineralByMId(int mId)
        {
            return DictMineralDao.GetModel(mId);
        }
       
    }
}
