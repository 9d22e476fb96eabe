/*
 * Shows a mail whose content is a comma-separated record. Field 0 is the award type used by all
 * three award icons, field 1 appears inside the main text, fields 3 to 5 are the three amounts,
 * and every field from 6 on is a hero id drawn as a portrait. Opening runs Init, which fills the
 * texts and icons, clears the old portraits and calls PutHero. A successful claim credits the
 * user, deletes the mail and closes, and every close reports the read state.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace UI {
	public class MailContentDefeated : Page {

		public AwardIcon _awardCrystal;

		public AwardIcon _awardMinster;

		public AwardIcon _awardMetal;

		public MailText _mcText;

		public MailText _BoundaryText;

		public MailText _otherLordText;

		public MailText _successCountText;

		public MailText _lookingCellText;

		public UILabel _title;

		public UIGrid _heroGrid;

		public PortraitIcon portraitIcon;

		private UIMail mailInfo;

		/// <summary>
		/// The content fields split at commas without trimming; mailCount holds their number and
		/// bounds PutHero's loop.
		/// </summary>
		public string[] mailConent;

		private int mailCount;

		public enum MailType {
			CUSTTOM,
			TREASURE_DEFEATED,
			TREASURE_SUCCESS
		}

		public MailType _mailType = MailType.TREASURE_DEFEATED;

		public MailItem _mailItem;

		protected override void DoOpen ()
		{
			Init ();
		}

		private void Init ()
		{
			// m_Options["id"] must parse as an int and exist in StaticData.uiMails, otherwise this
			// throws.
			mailInfo = StaticData.allMail [System.Int32.Parse (m_Options ["id"])];

			mailConent = ParseMailContent (mailInfo.content);
			mailCount = mailConent.Length;

			_title.text = LanguageTools.GetText (4021);

			// The texts use NGUI colour tags: a bracketed hex colour starts a colour and [-] ends
			// it.
			_mcText.InitData ("[000000]" + LanguageTools.GetText(1045) + "[-][dd9900]" + mailConent [1] + "[-][000000]" + LanguageTools.GetText(1050) + "[-]");
			_BoundaryText.InitData ("[010101]" + LanguageTools.GetText(1046) + "[-]");
			_otherLordText.InitData ("[010101]" + LanguageTools.GetText(1047) + "[-]");
			_lookingCellText.InitData ("[010101]" + LanguageTools.GetText(1048) + "[-]");
			_successCountText.InitData ("[000000]" + LanguageTools.GetText(1049) + "[-]");
			
			Debug.Log (mailInfo.content);
			// Amounts are parsed as floats and truncated toward zero, so "12.7" gives 12; a record
			// with fewer than six fields throws here.
			_awardCrystal.InitData (((AwardIcon.AwardType)(int.Parse (mailConent [0]))), (int)(float.Parse (mailConent [3])));
			_awardMinster.InitData (((AwardIcon.AwardType)(int.Parse (mailConent [0]))), (int)(float.Parse (mailConent [4])));
			_awardMetal.InitData (((AwardIcon.AwardType)(int.Parse (mailConent [0]))), (int)(float.Parse (mailConent [5])));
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
			// Portraits start at field 6: a record of eight fields gives two portraits, from
			// fields 6 and 7.
			for (int i = 6; i < mailCount; i++) {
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
            NetManager.instance.SendHttp(10074, request, new NetWork.Layer.HttpHandler (GetAnnexCallback), true);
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
				// AddEquipment as a single total.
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
				// Deleting and closing end a claim, and the close sends the read state.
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
