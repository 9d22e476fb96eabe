/*
 * Shows a mail whose content is a comma-separated record: field 0 gives the award icon's type,
 * field 1 appears inside the text, and every field from 3 on is a hero id drawn as a portrait. The
 * award amount comes from the first annex entry, not from the record. Opening runs Init, which
 * places and fills the text, clears the old portraits and calls PutHero. A claim credits the user,
 * deletes the mail and closes, and every close reports the read state.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace UI {
	public class MailContentSuccess : Page {
		public UISprite _bg;

		public MailText _mcText;

		public UIGrid _heroGrid;

		public PortraitIcon portraitIcon;

		public CopyItem _copyItem;

		public EquipIcon _equipIcon;

		public AwardIcon _awardIcon;

		public UIMail mailInfo;

		public UIButton _getAnnexBtn;

		public UILabel _GetBtnText;

		private Vector3 mailSubPos;

		private Vector3? textPos;

		/// <summary>
		/// Offset in units that moves the text down from its first-read place; it is 30 unless the
		/// view sets it.
		/// </summary>
		public int Spacing = 30;

		private string[] mailConent;

		public int mailCount;

		public enum MailType {
			CUSTTOM,
			TREASURE_DEFEATED,
			TREASURE_SUCCESS
		}
		
		public MailType _mailType = MailType.TREASURE_SUCCESS;
		
		public UILabel title;

		public MailItem _mailItem;

		protected override void DoOpen ()
		{
			Init ();
		}
		
		private void Init ()
		{
			mailInfo = StaticData.allMail [System.Int32.Parse (m_Options ["id"])];
			// The text sits Spacing below the place the view gives it, however often the page opens.
			if (textPos == null) {
				textPos = _mcText.gameObject.transform.localPosition;
			}
			_mcText.gameObject.transform.localPosition = textPos.Value + new Vector3 (0, -Spacing);
			
			mailConent = ParseMailContent (mailInfo.content);
			mailCount = mailConent.Length;
			// Needs at least one annex entry, whose num is the amount shown, and field 0 must
			// parse as an integer.
			_awardIcon.InitData( ((AwardIcon.AwardType)(int.Parse (mailConent[0]))), mailInfo.annexList [0].num);
			// The text uses NGUI colour tags: a bracketed hex colour starts a colour and [-] ends
			// it.
			_mcText.InitData ("[994400]" + mailConent [1] + "[-][010101]" + LanguageTools.GetText(1044) + "[-]");
			title.text = LanguageTools.GetText(4021);
			
			
			
			// The portraits of the mail shown before go first; hidden at once, they leave the grid.
			BetterList<Transform> icons = _heroGrid.GetChildList ();
			for (int i = 0; i < icons.size; i++) {
				icons [i].gameObject.SetActive (false);
				Destroy (icons [i].gameObject);
			}
			PutHero ();
		}

		private string[] ParseMailContent (string _content)
		{
			return _content.Split (new char[]{ ',' });
		}

		public void PutHero ()
		{
			// Portraits start at field 3, and field 2 is not read here; a record of five fields
			// gives two portraits.
			for (int i = 3; i < mailCount; i++) {
				int id = int.Parse (mailConent [i]);
				UIHero hero = UIHero.GetHeroById (id);
				PortraitIcon icon = GameObject.Instantiate (portraitIcon) as PortraitIcon;
				SimpleHeroInfo info = new SimpleHeroInfo ();
				info.avatar = hero.iconName;
				// TypeClassId is nullable, and Value throws if the hero has none.
				info.heroType = hero.dictHero.TypeClassId.Value;
				info.quality = hero.Quality;
				info.needNew = true;
				icon.Init (info);
				_heroGrid.AddChild (icon.gameObject.transform);
				// Portraits are scaled to 0.55 after joining the grid.
				icon.gameObject.transform.localScale = Vector3.one * 0.55f;
			}
		}
		
		/// <summary>
		/// DoClose calls this, so every close sends the read state for mailInfo.mid.
		/// </summary>
		public void SendOpenState ()
		{
            Com.Cyvenex.H1.Communication.CSMailReadState request = new Com.Cyvenex.H1.Communication.CSMailReadState ();
            request.PMId = mailInfo.mid;
            NetManager.instance.SendHttp(10072, request, new NetWork.Layer.HttpHandler (ReadStateCallback), true);
		}
		
		public void ReadStateCallback (NetWork.Layer.Packet packet, bool isSuccess)
		{
			// On success the cached read flag is set to false and _mailItem is rebuilt for this
			// mail.
			if (isSuccess) {
				StaticData.allMail [mailInfo.mid].read = false;
				_mailItem.Init(mailInfo.mid);
			}
		}
		
		public void OnClickSubmit ()
		{
			Close ();         
		}
		
		public void OnGetAnnex ()
		{
			GetMailAnnex();
		}
		
		public void GetMailAnnex ()
		{
            Com.Cyvenex.H1.Communication.CSGetMailAccessory request = new Com.Cyvenex.H1.Communication.CSGetMailAccessory ();
            request.PMId = mailInfo.mid;
            NetManager.instance.SendHttp(10074, request, new NetWork.Layer.HttpHandler(GetAnnexCallback), true);
		}
		
		public void GetAnnexCallback (NetWork.Layer.Packet packet, bool isSuccess)
		{
			if (isSuccess) {
				
				StaticData.allMail [mailInfo.mid].received = false;
				
				for (int i = 0; i < mailInfo.annexList.Count; i++) {
					if (StaticData.allMail [mailInfo.mid].annexList [i].classId == 0) {
						// A propId that matches no case here is not credited.
						switch (StaticData.allMail [mailInfo.mid].annexList [i].propId) {
						case (int)AwardIcon.AwardType.GAME_MONEY:
							StaticData.userData.AddMoney (StaticData.allMail [mailInfo.mid].annexList [i].num);
							break;
							
						case (int)AwardIcon.AwardType.POWER:
							StaticData.userData.AddPower (StaticData.allMail [mailInfo.mid].annexList [i].num);
							break;
						case (int)AwardIcon.AwardType.RMB_MONEY:
							StaticData.userData.AddRuby (StaticData.allMail [mailInfo.mid].annexList [i].num);
							break;
						case (int)AwardIcon.AwardType.EXP:
							StaticData.userData.AddExp (StaticData.allMail [mailInfo.mid].annexList [i].num);
							break;
						}
					}
				}
				
				// Equipment entries are summed per objId, so two entries for one id reach
				// AddEquipment as one total.
				Dictionary<int, int> dic = new Dictionary<int, int> ();
				for (int i = 0; i < mailInfo.annexList.Count; i++) {
					UIAnnex an = StaticData.allMail [mailInfo.mid].annexList [i];
					if (an.classId == 2) {
						if (dic.ContainsKey (an.objId)) {
							dic [an.objId] += an.num;
						} else {
							dic.Add (an.objId, an.num);
						}
					}
				}
				
				StaticData.AddEquipment (dic);
				// If no active object is named "MailBox", Find returns null and this throws before
				// Close.
				GameObject.Find ("MailBox").GetComponent<MailBox> ().DeleteMail (mailInfo.mid);
				Close ();
			}
		}

		protected override void DoClose ()
		{
			SendOpenState ();
		}

		protected override void SaveOptString ()
		{
			base.SaveOptString ();
		}

	}
}
