/*
 * Mail entry for the UI, built in the same way from either the database mailbox model or the
 * communication mailbox message. AskMail sends a mail list request, its callback hands the
 * returned mailboxes and attachments to StaticData, and GetMail reads single mails back from
 * StaticData.allMail by id.
 */
using UIAnnex = UI.UIAnnex;
using System.Collections.Generic;

using CSGetMail = Com.Cyvenex.H1.Communication.CSGetMail;


using NetWork;
using System;
using ProtoModel = Com.Cyvenex.H1.Communication.Model.ProtoToModel;
using NetWork.Layer;
using InstPlayerMailbox = Com.Cyvenex.H1.DbModel.InstPlayerMailbox;
using SCGetMail = Com.Cyvenex.H1.Communication.SCGetMail;
namespace UI
{
	public class UIMail
	{
		public int mid;//邮件ID
		public bool isSystem;
		public int senderUID;
		public int senderPID;
		public string senderName;
		public string title;
		public string content;
		public string time;
		public List<UIAnnex> annexList = new List<UIAnnex>();//附件列表
		public bool received;
		public bool deleted;
		public bool read;
		public bool seen;
		public string version;
		public int type;//邮件类别

		/// <summary>
		/// 从数据库模型初始化
		/// </summary>
		/// <param name="db"></param>
		public UIMail(InstPlayerMailbox db)
		{
			this.mid = (int)db.PMId;
			this.isSystem = db.IsSystem;
			this.senderUID = (int)db.PId;
			this.senderPID = (int)db.SendPid;
			this.senderName = db.SendName;
			this.title = db.mailTitle;
			this.content = db.MailContent;
			// Each flag is true only when its state string is exactly "0"; any other value, null
			// included, gives false.
			this.received = db.GetState == "0";
			this.deleted = db.DelState == "0";
			this.read = db.ReadState == "0";
			this.version = db.Version;
			// int.Parse throws on a null, empty or non-number MailType, so such a mail cannot be
			// built.
			this.type = int.Parse(db.MailType);

			System.DateTime sendTime = ServerTimerTool.Java2CSTime(db.SendTIme);
			// Year, month and day joined by dots with no zero padding; month 3 prints as 3, not
			// 03.
			this.time = sendTime.Year + "." + sendTime.Month + "." + sendTime.Day;
		}


        /// <summary>
        /// 从数据库模型初始化
        /// </summary>
        public UIMail(Com.Cyvenex.H1.Communication.InstPlayerMailbox mail)
        {
            this.mid = (int)mail.PMId;
            this.isSystem = mail.IsSystem;
            this.senderUID = (int)mail.PId;
            this.senderPID = (int)mail.SendPid;
            this.senderName = mail.SendName;
            this.title = mail.MailTitle;
            this.content = mail.MailContent;
            // Same rules as the database constructor: only the exact string "0" sets a flag.
            this.received = mail.GetState == "0";
            this.deleted = mail.DelState == "0";
            this.read = mail.ReadState == "0";
            this.version = mail.Version;
            this.type = int.Parse(mail.MailType);

            System.DateTime sendTime = ServerTimerTool.Java2CSTime(mail.SendTIme);
            this.time = sendTime.Year + "." + sendTime.Month + "." + sendTime.Day;
        }



		/// <summary>
		/// 获取一个mail对象
		/// </summary>
		/// <param name="mid">Mid.</param>
		public static UIMail GetMail(int mid)
		{
			// Indexes StaticData.allMail directly, with no check that the id is loaded.
			return StaticData.allMail[mid];
		}

		/// <summary>
		/// 请求邮件列表
		/// </summary>
		public static void AskMail(object request)
		{
			// Sends an empty CSGetMail under code 10070, and AskMailCallback handles the reply.
			CSGetMail req = new CSGetMail();
            NetManager.instance.SendHttp(10070, req, AskMailCallback, true);
		}

		public static void AskMailCallback(Packet pkt, bool state)
		{
            // A failed request leaves the mail as it was.
            if (!state)
            {
                return;
            }
            SCGetMail msg = (SCGetMail)pkt.Pro;
            // Mailboxes are loaded first, then attachments, both through StaticData.
            StaticData.InitMail(msg.mailBoxs);
			StaticData.InitMailAnnex(msg.accessorys);
		}


		
	}
}
