namespace Com.Cyvenex.H1.Blo
{
    /// <summary>
    /// 队伍头像操作类
    /// </summary>
    public class DictTeamHeadBlo
    {
        public DictTeamHeadBlo()
        {
        }

        /// <summary>
        /// 根据队伍头像ID（头像表的HPId）获取头像资源名
        /// </summary>
        public static string GetTeamHeadByTeamId(int teamHeadId)
        {
            // The team head ID is a head-photo HPId, so this uses the head-photo table lookup
            // directly.
            return DictPlayerInfoBlo.GetHeadPhotoResourceNameByHPId(teamHeadId);
        }
    }
}
