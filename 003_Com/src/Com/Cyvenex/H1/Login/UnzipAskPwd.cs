/*
 * Step of UnzipControl's own state machine that prepares the game database. Enter clears the
 * password, copies the bundled database to zipSqlitePath and sets both flags before it returns, so
 * the next check moves to LOGIN_UNZIP_GET_SQLITE.
 */
using Com.Cyvenex.H1.Communication;
using NetWork.Layer;
using System.IO;
using UnityEngine;

namespace Com.Cyvenex.H1.Login
{
    public class UnzipAskPwd : FSMState
    {
        private UnzipControl mUZControl;

        private bool isReqOk;

        private bool loadOk;

        private string sqliteDBName = "/H1";

        public UnzipAskPwd(StateID id, FSMControl control) : base(id, control)
        {
            mUZControl = (m_control as UnzipControl);
        }

        public override void Enter()
        {
            sqliteDBName = "/H1.xx";
            isReqOk = false;
            loadOk = false;
			mUZControl.SetState(2823);
            AskVersionPwd();
            base.Enter();
        }

        public override StateID CheckTransitions()
        {
            if (isReqOk && loadOk)
            {
                return StateID.LOGIN_UNZIP_GET_SQLITE;
            }
            return StateID.NULL;
        }

        public override void Exit()
        {
            // Leaves the bar at 0.5 for the next step.
            mUZControl.SetPercent(0.5f);
            base.Exit();
        }

        private void AskVersionPwd()
        {
            CSSqliteUnzipPwd cSSqliteUnzipPwd = new CSSqliteUnzipPwd();
            cSSqliteUnzipPwd.version = mUZControl.curVersion + "|" + SDKTools.platform;
            // The password and the update flags are cleared, so the database is not encrypted.
            mUZControl.pwd = string.Empty;
            mUZControl.needUpAPP = string.Empty;
            isReqOk = true;
            GetLocalDBFile();
        }

        private void GetLocalDBFile()
        {
            TextAsset dbInRes = Resources.Load<TextAsset>("DB/H1");
            // Overwrites any file already at zipSqlitePath with the bytes of the DB/H1 text asset,
            // then unloads the asset.
            File.WriteAllBytes(mUZControl.zipSqlitePath, dbInRes.bytes);
            Resources.UnloadAsset(dbInRes);
            loadOk = true;
        }
    }
}
