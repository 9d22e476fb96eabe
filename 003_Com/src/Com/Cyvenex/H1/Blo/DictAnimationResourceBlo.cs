/*
 * Reads animation resource rows through DictAnimationResourceDao and returns them in one of four
 * shapes: a list of all rows, a dictionary keyed by ARId, a single row by id, or the rows whose
 * ids are in a given list. Every method is static and keeps no state, so each call goes to the DAO
 * again.
 */
using System.Collections.Generic;
using System.Text;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;

namespace Com.Cyvenex.H1.Blo
{
    public class DictAnimationResourceBlo
    {
        public DictAnimationResourceBlo()
        {
        }

        /// <summary>
        /// 以所有字典动画资源Dictionary
        /// </summary>
        /// <returns></returns>
        public static Dictionary<int, DictAnimationResource> GetAll()
        {
            IList<DictAnimationResource> iListModel = DictAnimationResourceDao.GetList(string.Empty, string.Empty);
            Dictionary<int, DictAnimationResource> tempList = new Dictionary<int, DictAnimationResource>();

            foreach (DictAnimationResource entity in iListModel)
            {
                // Dictionary.Add throws ArgumentException if two rows share an ARId, so the
                // table's ARId values must be distinct for this method to finish.
                tempList.Add(entity.ARId, entity);
            }

            return tempList;
        }

        /// <summary>
        /// 以所有字典动画资源Dictionary
        /// </summary>
        /// <returns></returns>
        public static IList<DictAnimationResource> GetListAll()
        {
            return DictAnimationResourceDao.GetList(string.Empty, string.Empty);
        }
        /// <summary>
        /// 通过资源id获取动画资源
        /// </summary>
        /// <param name="animationId"></param>
        /// <returns></returns>
        public static DictAnimationResource GetAnimationResourceById(int animationId)
        {
            return DictAnimationResourceDao.GetModel(animationId);
        }

        /// <summary>
        /// 批量获取动画资源
        /// </summary>
        /// <returns></returns>
        public static List<DictAnimationResource> GetAnimationResourceGroup(List<int> groupId)
        {
            // A null or empty id list returns null rather than an empty list, so callers must
            // check for null before iterating.
            if (groupId == null || groupId.Count == 0)
            {
                return null;
            }

            StringBuilder strBuilder = new StringBuilder();
            // Builds the filter text; for ids {3, 7, 9} it becomes " ARId in (3,7,9)". The first
            // id is written without a comma and each later id with a leading one.
            strBuilder.Append(" ARId in (");
            strBuilder.Append(groupId[0].ToString());
            for (int i = 1; i < groupId.Count; i++)
            {
                strBuilder.Append(","+ groupId[i]);
            }
            strBuilder.Append(")");

            // The cast requires the DAO's IList to actually be a List; any other IList type would
            // throw InvalidCastException here.
            return (List<DictAnimationResource>)DictAnimationResourceDao.GetList(strBuilder.ToString(), string.Empty);
        }

    }
}
