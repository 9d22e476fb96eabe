/*
 * Asks the server for the current version and download data, and stores the answer on the owning
 * UnzipControl for the steps that follow. Enter readies the resource list, sets the bar to 0.15
 * and sends the request. A good reply fills the control's fields and lets CheckTransitions move to
 * the app check. A failure shows a message box whose click sends the request again.
 */
using Com.Cyvenex.H1.Communication;
using NetWork.Layer;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Com.Cyvenex.H1.Login
{
    public class UnzipAskVer : FSMState
    {
        private UnzipControl mUZControl;

        private bool isReqOk;

        public UnzipAskVer(StateID id, FSMControl control) : base(id, control)
        {
            this.mUZControl = (this.m_control as UnzipControl);
        }
        public override void Enter()
        {
            // The list is cleared on every entry, so a retry of this step does not add the same
            // resource entries twice.
            if (this.mUZControl.list == null)
            {
                this.mUZControl.list = new List<ConfigGameResourceUpdate>();
            }
            else
            {
                this.mUZControl.list.Clear();
            }
            this.isReqOk = false;
            this.mUZControl.SetPercent(0.15f);
            this.mUZControl.SetState(2822);
            this.AskVersion();
            base.Enter();
        }
        public override StateID CheckTransitions()
        {
            if (this.isReqOk)
            {
                return StateID.LOGIN_UNZIP_CHECK_APP;
            }
            return StateID.NULL;
        }
        public override void Exit()
        {
            this.mUZControl.SetPercent(0.2f);
            base.Exit();
        }
        private void AskVersion()
        {
            CSGameVersion cSGameVersion = new CSGameVersion();
            // Example: curVersion 1.0.3 on platform 2 sends "1.0.3|2".
            cSGameVersion.version = this.mUZControl.curVersion + "|" + SDKTools.platform;
            Debug.Log("Send Version is : " + cSGameVersion.version);
            NetManager.instance.SendHttp(10162, cSGameVersion, new HttpHandler(this.AskVersionDataDone), true);
        }
        private void AskVersionDataDone(Packet packet, bool isDone)
        {
            if (isDone)
            {
                SCGameVersion scgameVersion = (SCGameVersion)packet.Pro;
                this.mUZControl.newVersion = scgameVersion.currentVer;
                Debug.Log("m_sServerVersion: " + scgameVersion.currentVer);
                this.mUZControl.needUpAPP = scgameVersion.downloadData;
                Debug.Log("sDownloadData: " + scgameVersion.downloadData);
                this.mUZControl.unzipBaseUrl = scgameVersion.sqliteUrl;
                this.mUZControl.pwd = string.Empty;
                this.mUZControl.updateAppUrl = scgameVersion.appUrl;
                foreach (ConfigGameResourceUpdate item in scgameVersion.resDownloadUrl)
                {
                    this.mUZControl.list.Add(item);
                }
                this.isReqOk = true;
                return;
            }
            // isReqOk stays false, so the flow waits here until a resent request succeeds; the box
            // click is the only way to resend.
            BoxManager.CleanAllBox();
            BoxManager.CreateOneDelMsgBox(LanguageTools.GetText(2808), new MessageBoxDelegateCtrl.ClickListener(this.AskVersion));
        }
    }
}
