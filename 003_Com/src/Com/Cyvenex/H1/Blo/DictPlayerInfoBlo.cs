using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;
namespace Com.Cyvenex.H1.Blo
{
    /// <summary>
    /// 玩家信息（头像）表操作类
    /// </summary>
    public class DictPlayerInfoBlo
    {
        public DictPlayerInfoBlo()
        {
        }

        /// <summary>
        /// 根据头像ID获取头像资源名，没有该ID时为空串
        /// </summary>
        public static string GetHeadPhotoResourceNameByHPId(int HPId)
        {
            // An unknown id yields string.Empty rather than null.
            DictHeadPoto head = DictHeadPotoDao.GetModel(HPId);
            return head != null ? head.ResourceName : string.Empty;
        }
    }
}
