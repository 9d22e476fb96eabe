/*
 * Union data for the UI. UIUnionApply and UIUnionMember flatten a player record together with an
 * application or membership record, UIUnion holds one union's settings, and UnionData keeps the
 * player's current union, member and application lists, search result and worship counters. The
 * SetUnionData overloads take either a union view, which fills the member list and the current
 * player's own entry, or a no-union view, which fills the list of unions to join. Each static
 * method builds one request, fills it from its arguments or from StaticData.unionData.MyUnion, and
 * sends it with the caller's handler; the methods themselves do not change UnionData.
 */
using UnionMemberData = UI.UIUnionMember;
using System.Collections.Generic;

using InstUnionApply = Com.Cyvenex.H1.DbModel.InstUnionApply;
using InstUnionPlayer = Com.Cyvenex.H1.DbModel.InstUnionPlayer;

using ProtoToModel = Com.Cyvenex.H1.Communication.Model.ProtoToModel;
using InstPlayer = Com.Cyvenex.H1.DbModel.InstPlayer;
using InstUnion = Com.Cyvenex.H1.DbModel.InstUnion;
using DictPlayerInfoBlo = Com.Cyvenex.H1.Blo.DictPlayerInfoBlo;
using DictGroupBlo = Com.Cyvenex.H1.Blo.DictGroupBlo;

namespace UI
{
	public class UIUnionApply
	{
        public long PlayerId;
        public long UnionApplyId;
        public string PlayerName;
        public int PlayerLevel;
        public int PlayerHeadId;
        public string PlayerHead;

        public UIUnionApply()
        {

        }
        /// <summary>
        /// The application id comes from the application record and the rest from the player
        /// record, with the head image name looked up by HPId.
        /// </summary>
        public void SetUnionApplyData(InstPlayer p, InstUnionApply up)
        {
            UnionApplyId = up.Id;
            PlayerId = p.Id;
            PlayerName = p.NickName;
            PlayerLevel = p.PLId;
            PlayerHeadId = p.HPId;
            PlayerHead = DictPlayerInfoBlo.GetHeadPhotoResourceNameByHPId(PlayerHeadId);
        }
	}

    public class UIUnionMember
    {
        public long PlayerId;
        public string PlayerName;
        public int PlayerLevel;
        public int PlayerHeadId;
        public string PlayerHead;
        public long EnterTime;
        public long ManageTime;
        public long Powel;
        public int Roles;
        public string RoleName;
        public int Contribution;
        public long LastOfflineTime;

        public UIUnionMember()
        {

        }
        /// <summary>
        /// PlayerId is taken from the membership record, not the player record; Contribution and
        /// LastOfflineTime are not set here.
        /// </summary>
        public void SetUnionMemberData(InstPlayer p, InstUnionPlayer up)
        {
            PlayerId = up.PId;
            PlayerName = p.NickName;
            PlayerLevel = p.PLId;
            PlayerHeadId = p.HPId;
            PlayerHead = DictPlayerInfoBlo.GetHeadPhotoResourceNameByHPId(PlayerHeadId);
            EnterTime = up.JoinTime.Value;
            ManageTime = up.ManageTime;
            Powel = p.FightPower;
            Roles = up.URId;
            // The role name is looked up by the URId role id.
            RoleName = DictGroupBlo.GetRoleNameByURId(Roles);
        }
    }


    public class UIUnion
    {
        public long UnionId;
        public string UnionName;
        public string Notice;
        public int Icon;
        public int Level;
        public int ApplyType;
        public int ChairmanPId;
        public string chairman;
        public int Count;

        /// <summary>
        /// The defaults mark no union: id and icon -1, empty name and notice, level 0.
        /// </summary>
        public UIUnion()
        {
            UnionId = -1;
            UnionName = string.Empty;
            Notice = string.Empty;
            Icon = -1;
            Level = 0;
        }

        public void SetData(InstUnion d)
        {
            this.UnionId = d.Id;
            this.UnionName = d.UnionName;
            this.Notice = d.UnionNotice;
            this.Icon = d.UnionIcon;
            // Level is filled from LimitLev.
            this.Level = d.LimitLev;
            this.ApplyType = d.UAId;
            this.ChairmanPId = d.ChairmanPId;
            this.Count = d.CurUnionNum;
        }

        /// <summary>
        /// Icon is used as an equipment id whose icon name is shown; an unknown id, such as the
        /// default -1, gives an empty string.
        /// </summary>
        public string UnionIconStr
        {
            get
            {
                if (UIEquipment.GetEquipById(Icon) != null)
                    return UIEquipment.GetEquipById(Icon).Icon;
                return string.Empty;
            }
        }

        public static int initialUnionLevelLimit = 50;
        public static int MaxMemberCount;
    }

    public class UnionSchool
    {
        public int schoolType;
    }

    public class UnionData
    {
        /// <summary>
        /// Set true by the union-view SetUnionData and false by the no-union overload and by
        /// exitUnion.
        /// </summary>
        public bool InMyUnion;
        //当前公会信息
        public UIUnion MyUnion;
        //当前成员的任务信息
        public UIUnionMember MyUnionMemberData;
        public List<UIUnionMember> MyUnionMemberList = new List<UIUnionMember>();
        /// <summary>
        /// Filled by DictGroupBlo.GetHaveRoles for the current player's role in SetUnionData.
        /// </summary>
        public List<int> UnionBuildingLevel = new List<int>();
        public List<UIUnionApply> MyUnionApplyList = new List<UIUnionApply>();
        //建立公会现实
        public List<UIUnion> MyNoUnitonList = new List<UIUnion>();
        //查找到的公会
        public UIUnion MyFindUnion;
        public UnionSchool SchoolList = new UnionSchool();


        //祭拜倒计时剩余次数
        public int WorshipLeftCount;
        public int WorshipMaxCount;
        public bool WorshipEnable;
        /// <summary>
        /// Depends only on the VIP level reaching WorshipVipLimit; WorshipLeftCount and
        /// WorshipEnable are not checked.
        /// </summary>
        public bool CanWorship { get { return ((StaticData.userData.VipLevel >= WorshipVipLimit) && true); } }
        //祭拜奖励
        public int WorshipReward;
        public int WorshipVipLimit;
        public int WorshipSilvel;
        public int WorshipRubys;
        public int WorshipPowelAdd;
        public int WorshipMoneyPowelAdd;
        public int WorshipRubyPowelAdd;

        public System.DateTime LastChangeTime;

        public static int UnionLevelLimit = 1000;
        public static int CreateUnionCost;
        public static int UnionWorshipTimeLimit = 32;

        /// <summary>
        /// Starts outside any union with placeholder objects, so MyUnion, MyUnionMemberData and
        /// MyFindUnion are not null right after construction.
        /// </summary>
        public UnionData()
        {
            InMyUnion = false;
            MyUnion = new UIUnion();
            MyUnionMemberData = new UnionMemberData();
            MyUnionMemberList.Clear();
            UnionBuildingLevel.Clear();
            MyUnionApplyList.Clear();
            MyNoUnitonList.Clear();
            MyFindUnion = new UIUnion();
            WorshipLeftCount = 0;
        }

        /// <summary>
        /// Resets the own-union data as the constructor does, but keeps MyNoUnitonList, MyFindUnion
        /// and the worship counters.
        /// </summary>
        public void exitUnion()
        {
            InMyUnion = false;
            MyUnion = new UIUnion();
            MyUnionMemberData = new UnionMemberData();
            MyUnionMemberList.Clear();
            UnionBuildingLevel.Clear();
            MyUnionApplyList.Clear();
        }

        public void WorshipDone(int ModelType)
        {
            // ModelType 0 adds WorshipPowelAdd power and takes no money or rubies.
            if (ModelType == 0)
            {
                // Each of the three worship kinds uses one of the worships left. Any ModelType
                // besides 0, 1 and 2 does nothing.
                WorshipLeftCount--;
                StaticData.userData.AddPower(WorshipPowelAdd);
            }
            else if (ModelType == 1)
            {
                WorshipLeftCount--;
                StaticData.userData.AddPower(WorshipMoneyPowelAdd);
                // The money worship takes away WorshipSilvel and the ruby worship WorshipRubys.
                StaticData.userData.AddMoney(-WorshipSilvel);
            }
            else if (ModelType == 2)
            {
                WorshipLeftCount--;
                StaticData.userData.AddPower(WorshipRubyPowelAdd);
                StaticData.userData.AddRuby(-WorshipRubys);
            }
        }
        /// <summary>
        /// Credits the stored reward as money and clears it, so a second call adds nothing.
        /// </summary>
        public void GetWorShipReward()
        {
            StaticData.userData.AddMoney(WorshipReward);
            WorshipReward = 0;
        }
        /// <summary>
        /// Only a reward with classId 0 and propId 1 is kept; if several match the last one wins,
        /// and with none WorshipReward keeps its old value.
        /// </summary>
        public void SetWorShipTimeInfo(Com.Cyvenex.H1.Communication.SCGetWorshipInfo msg)
        {
            WorshipLeftCount = msg.remainTimes;
            foreach (var item in msg.rewards)
            {
                if (item.classId == 0 && item.propId == 1)
                {
                    WorshipReward = item.valNum;
                }
            }
        }
        /// <summary>
        /// Linear search by UnionApplyId; with no match index ends at Count and nothing is removed,
        /// and with several only the first is removed.
        /// </summary>
        public void RemoveApply(int ApplyId)
        {
            int index = -1;
            for (index = 0; index < this.MyUnionApplyList.Count; index++)
            {
                if (this.MyUnionApplyList[index].UnionApplyId == ApplyId)
                {
                    break;
                }
            }
            if (index < this.MyUnionApplyList.Count)
                this.MyUnionApplyList.RemoveAt(index);
        }
        /// <summary>
        /// Replaces the whole list; each entry's player and application messages are converted to
        /// database models before the UI entry is built.
        /// </summary>
        public void SetApplyList(List<Com.Cyvenex.H1.Communication.UnionApplyInfo> AplyList)
        {
            this.MyUnionApplyList.Clear();
            foreach (var item in AplyList)
            {
                Com.Cyvenex.H1.DbModel.InstPlayer p = ProtoToModel.toInstPlayer(item.player);
                Com.Cyvenex.H1.DbModel.InstUnionApply a = ProtoToModel.toInstUnionApply(item.unionApply);
                UIUnionApply ua = new UIUnionApply();
                ua.SetUnionApplyData(p, a);
                this.MyUnionApplyList.Add(ua);
            }
        }

        /// <summary>
        /// Replaces MyFindUnion with a new object instead of updating the old one.
        /// </summary>
        public void SetSearchResult(InstUnion NoUnion)
        {
            this.MyFindUnion = new UIUnion();
            this.MyFindUnion.SetData(NoUnion);
        }

        public void UpdateUnionData(InstUnion NewUnion)
        {
            // Updates MyUnion in place, keeping InMyUnion and the member list as they are.
            this.MyUnion.SetData(NewUnion);
        }
        public void SetUnionData(Com.Cyvenex.H1.Communication.UnionShow msg)
        {
            InMyUnion = true;
            Com.Cyvenex.H1.DbModel.InstUnion u = ProtoToModel.toInstUnion(msg.union);
            MyUnion.SetData(u);
            MyUnionMemberList.Clear();
            foreach (var item in msg.info)
            {
                Com.Cyvenex.H1.DbModel.InstPlayer p = ProtoToModel.toInstPlayer(item.player);
                Com.Cyvenex.H1.DbModel.InstUnionPlayer m = ProtoToModel.toInstUnionPlayer(item.unionPlayer);
                UnionMemberData ump = new UnionMemberData();
                ump.SetUnionMemberData(p, m);
                // If no member matches the logged-in player, the previous MyUnionMemberData stays
                // and its role decides UnionBuildingLevel.
                if (p.Id == StaticData.userData.PlayerId)
                    MyUnionMemberData = ump;
                MyUnionMemberList.Add(ump);
            }

            UnionBuildingLevel = DictGroupBlo.GetHaveRoles((int)MyUnionMemberData.Roles);
        }
        /// <summary>
        /// Leaves MyUnion and the member list untouched; only the list of joinable unions is
        /// replaced.
        /// </summary>
        public void SetUnionData(Com.Cyvenex.H1.Communication.NoUnionShow msg)
        {
            InMyUnion = false;
            List<Com.Cyvenex.H1.DbModel.InstUnion> us = ProtoToModel.toInstUnions(msg.union);
            MyNoUnitonList.Clear();
            foreach (var item in us)
            {
                UIUnion u = new UIUnion();
                u.SetData(item);
                MyNoUnitonList.Add(u);
            }
        }

        /// <summary>
        /// 请求自己公会信息
        /// </summary>
        public static void AskMyUnionInfo(NetWork.Layer.HttpHandler handler)
        {
            Com.Cyvenex.H1.Communication.CSAskUnionInfo cs = new Com.Cyvenex.H1.Communication.CSAskUnionInfo();
            NetManager.instance.SendHttp(10164, cs, handler, true);
        }

        /// <summary>
        /// 建立新工会
        /// </summary>
        public static void CreateNewUnion(string name, string text,int level,  int codeType, int icon, NetWork.Layer.HttpHandler handler)
        {
            Com.Cyvenex.H1.Communication.CSCreateUnion cs = new Com.Cyvenex.H1.Communication.CSCreateUnion();
            cs.unionName = name;
            cs.unionNotice = text;
            cs.unionIcon = icon; 
            cs.unionApplyType = codeType;
            // level becomes the union's join level limit and codeType its apply type.
            cs.unionLevLimit = level;
            NetManager.instance.SendHttp(10166, cs, handler, true);
        }

        /// <summary>
        /// 查找工会
        /// </summary>
        public static void FindUnion(int uID, NetWork.Layer.HttpHandler handler)
        {
            Com.Cyvenex.H1.Communication.CSSearchUnion cs = new Com.Cyvenex.H1.Communication.CSSearchUnion();
            cs.unionId = uID;
            NetManager.instance.SendHttp(10168, cs, handler, true);
        }

        /// <summary>
        /// 申请加入工会
        /// </summary>
        public static void AskUnionApply(int uID, NetWork.Layer.HttpHandler handler)
        {
            Com.Cyvenex.H1.Communication.CSApplyUnion cs = new Com.Cyvenex.H1.Communication.CSApplyUnion();
            cs.unionId = uID;
            NetManager.instance.SendHttp(10172, cs, handler, true);
        }

        /// <summary>
        /// 修改公会公告
        /// </summary>
        public static void AskChangeGroupNotice(string NewNotice, NetWork.Layer.HttpHandler handler)
        {
            Com.Cyvenex.H1.Communication.CSModifyUnionNotice cs = new Com.Cyvenex.H1.Communication.CSModifyUnionNotice();
            // The union id comes from the locally held MyUnion, so SetUnionData must have loaded
            // it first; otherwise the default -1 is sent.
            cs.unionId = (int)StaticData.unionData.MyUnion.UnionId;
            cs.unionNotice = NewNotice;
            NetManager.instance.SendHttp(10176, cs, handler, true);
        }

        public static void UnionMemberManager(int MemberPId, int ManagerType, NetWork.Layer.HttpHandler handler)
        {
            Com.Cyvenex.H1.Communication.CSUnionManage cs = new Com.Cyvenex.H1.Communication.CSUnionManage();
            cs.unionId = (int)StaticData.unionData.MyUnion.UnionId;
            cs.PId = MemberPId;
            cs.type = ManagerType;
            NetManager.instance.SendHttp(10182, cs, handler, true);
        }

        /// <summary>
        /// 修改公会
        /// </summary>
        public static void ModifyUnion(int Icon, int LevelLimit, int ApplyType, NetWork.Layer.HttpHandler handler)
        {
            // Name and notice are resent from the local MyUnion, so only icon, level limit and
            // apply type come from the arguments.
            Com.Cyvenex.H1.Communication.CSModifyUnion cs = new Com.Cyvenex.H1.Communication.CSModifyUnion();
            cs.unionId = (int)StaticData.unionData.MyUnion.UnionId;
            cs.unionName = StaticData.unionData.MyUnion.UnionName;
            cs.unionNotice = StaticData.unionData.MyUnion.Notice;
            cs.unionLevLimit = LevelLimit;
            cs.unionApplyType = ApplyType;
            cs.unionIcon = Icon;
            NetManager.instance.SendHttp(10178, cs, handler, true);
        }

        /// <summary>
        /// 查看入会申请列表
        /// </summary>
        public static void AskUnionApplyInfo(NetWork.Layer.HttpHandler handler)
        {
            Com.Cyvenex.H1.Communication.CSAskUnionApply cs = new Com.Cyvenex.H1.Communication.CSAskUnionApply();
            cs.unionId = (int)StaticData.unionData.MyUnion.UnionId;
            NetManager.instance.SendHttp(10170, cs, handler, true);
        }

        /// <summary>
        /// 处理入会申请
        /// </summary>
        public static void ReplyApplyInfo(int PlayerId, int Reply, NetWork.Layer.HttpHandler handler)
        {
            Com.Cyvenex.H1.Communication.CSConfirmApply cs = new Com.Cyvenex.H1.Communication.CSConfirmApply();
            // The PlayerId argument goes out as the applyId field.
            cs.applyId = PlayerId;
            cs.unionId = (int)StaticData.unionData.MyUnion.UnionId;
            cs.yesOrno = Reply;
            NetManager.instance.SendHttp(10174, cs, handler, true);
        }

        //祭拜倒计时次数充值
        public static void AskWorshipInfo(NetWork.Layer.HttpHandler handler)
        {
            Com.Cyvenex.H1.Communication.CSGetWorshipInfo cs = new Com.Cyvenex.H1.Communication.CSGetWorshipInfo();
            NetManager.instance.SendHttp(10190, cs, handler, true);
        }
        //领取祭拜奖励
        public static void AskWorshipReward(NetWork.Layer.HttpHandler handler)
        {
            Com.Cyvenex.H1.Communication.CSWorshipGet cs = new Com.Cyvenex.H1.Communication.CSWorshipGet();
            NetManager.instance.SendHttp(10188, cs, handler, true);
        }
        //祭拜
        public static void WorshipToPlayer(int PlayerId, int TypeId, NetWork.Layer.HttpHandler handler)
        {
            Com.Cyvenex.H1.Communication.CSWorshipGive cs = new Com.Cyvenex.H1.Communication.CSWorshipGive();
            cs.PId = PlayerId;
            // TypeId goes out as UWId.
            cs.UWId = TypeId;
            NetManager.instance.SendHttp(10186, cs, handler, true);
        }
        //退出公会
        public static void AskExitUnion(NetWork.Layer.HttpHandler handler)
        {
            Com.Cyvenex.H1.Communication.CSLeaveUnion cs = new Com.Cyvenex.H1.Communication.CSLeaveUnion();
            // Sends the request only; local union data is reset separately by exitUnion.
            cs.unionId = (int)StaticData.unionData.MyUnion.UnionId;
            NetManager.instance.SendHttp(10184, cs, handler, true);
        }
        //解散公会
        public static void AskDismissUnion(NetWork.Layer.HttpHandler handler)
        {
            Com.Cyvenex.H1.Communication.CSDissolveUnion cs = new Com.Cyvenex.H1.Communication.CSDissolveUnion();
            // Uses the same locally held union id as the other requests, so -1 is sent when no
            // union is loaded.
            cs.unionId = (int)StaticData.unionData.MyUnion.UnionId;
            NetManager.instance.SendHttp(10180, cs, handler, true);
        }
    }
}
