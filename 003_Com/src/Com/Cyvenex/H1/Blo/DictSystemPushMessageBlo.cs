using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;
using LitJson;
namespace Com.Cyvenex.H1.Blo
{
    /// <summary>
    /// 系统推送消息表操作类
    /// </summary>
    public class DictSystemPushMessageBlo
    {
        public DictSystemPushMessageBlo()
        {
        }

        /// <summary>
        /// 获取全部推送消息的JSON数组，交给平台的push接口
        /// </summary>
        public static string getPushMsg()
        {
            JsonData msgs = new JsonData();
            // The type is set explicitly so the result is still a JSON array when no rows are
            // read.
            msgs.SetJsonType(JsonType.Array);
            // Rows are sorted by SPMId, so the array follows message ID order.
            foreach (DictSystemPushMessage one in DictSystemPushMessageDao.GetList(string.Empty, "SPMId"))
            {
                JsonData msg = new JsonData();
                // These key names go straight into the output JSON, so renaming one changes the
                // format the consumer receives.
                msg["SPMId"] = one.SPMId;
                msg["MsgType"] = one.MsgType;
                msg["MsgName"] = one.MsgName;
                msg["MsgText"] = one.MsgText;
                msg["Days"] = one.Days;
                msg["Time"] = one.Time;
                msg["StaticName"] = one.StaticName;
                msgs.Add(msg);
            }
            return msgs.ToJson();
        }
    }
}
