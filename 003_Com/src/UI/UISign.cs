/*
 * One sign-in reward row for the UI, copied field by field from a DictSignInReward record.
 */
using DictSignInReward = Com.Cyvenex.H1.DbModel.DictSignInReward;

using NetWork;

using CSSignIn = Com.Cyvenex.H1.Communication.CSSignIn;
using SCSignIn = Com.Cyvenex.H1.Communication.SCSignIn;
using NetWork.Layer;
using Com.Cyvenex.H1.Communication;

namespace UI
{
    public class UISign
    {


        public int day;
        public int signType;
        public int typeId;
        public int num;
        public int eve;
        public bool share;
        public int istoday;
        public int srcId;
        public int vip;


        public UISign(DictSignInReward db)
        {
            day = db.DayNum;
            signType = db.ClassId;
            typeId = db.ObjId;
            num = (int)db.ValNum;
            eve = (int)db.EveNum;
            // true only when IsShare is exactly "a"; any other value gives false.
            share = (db.IsShare == "a");
            srcId = db.PropId;
            istoday = db.isSignIn;
            vip = db.VLId;


            this.iseveday = db.MultipleNum;


        }



        #region Packaging

        public int iseveday;

        #endregion
    }
}
