using UnityEngine;
using System;
using System.Collections.Generic;

namespace UI {
	public partial class MailContent : Page {
		public UISprite _mailBg;

		public MailText _mcText;

		public MailAnnex _mailAnnex;

		public Transform _annexContent;

		public UIGrid _goodsGrid;

		public UIGrid _goodsFraGrid;

		public BattleBeforeHero _bbfHero;

		public CopyItem _copyItem;

		public EquipIcon _equipIcon;

		public AwardIcon _awardIcon;

		public MailHeroIcon _mailHeroIcon;

		public int textSpacingY;

		public int Spacing;

		public int StartSpacing;

		public int globalY;

		public UISprite _mailBgQuad;

		public GameObject _getAny;


		public UILabel title;

		public UIMail mailInfo;

		public GameObject backGround;

		public bool hasAnnexAward;

		public bool hasAnnexGoods;

		public bool hasItem;

		public bool done;

		public UIButton _openStateBtn;

		public UIButton _getAnnexBtn;

		public UILabel _OpenStateBtnText;

		public UILabel _GetBtnText;

		private Vector3 mailSubPos;

		public int row = 1;

		public MailBox mailBox;

		public int annexIndex;

		public MailItem _mailItem;

		public GameObject _back;

		protected override void DoOpen ()
		{
			// The layout runs in a coroutine on ResourceManager so it outlives this page's own
			// object state; OnFinishOpen then builds the contents.
			ResourceManager.GetInstance().StartCoroutine(_init());
		}
		
		public override void DoReopen ()
		{
			ResourceManager.GetInstance().StartCoroutine(_init());
			// Reopening clears isReaded locally before the close handler reports the read state
			// again.
			mailInfo.isReaded = false;
		}

		public void OnFinishOpen()
		{
			Init ();
			_back.transform.localScale = Vector3.one;
		}
		
		private void Init ()
		{
			mailInfo = StaticData.uiMails [System.Int32.Parse (m_Options ["id"])];
			
			// Each Init shifts the text down by textSpacingY relative to its current position, so
			// running Init twice on the same page accumulates the offset.
			_mcText.gameObject.transform.localPosition = _mcText.gameObject.transform.localPosition + new Vector3 (0, -textSpacingY);
			title.text = mailInfo.title;
			_mcText.InitData (mailInfo.content);
			Vector3 pos = _mcText.gameObject.transform.localPosition;
			
			// The annex block starts below the text: text top minus text height minus the header
			// sprite height minus StartSpacing. Example: text at y=-40, height 120, bg 60,
			// StartSpacing 20 gives y=-240.
			mailSubPos = pos + new Vector3 (0, -_mcText.GetHeight ()) + new Vector3 (0f, -_mailBg.height) + new Vector3 (0, -StartSpacing);
			_mailAnnex.gameObject.transform.localPosition = mailSubPos;
			InitData ();
		}
		
		private void InitData ()
		{
			// Any annex entry switches to the claim button, even if none of them turns out to be
			// displayable.
			if (mailInfo.annex.Count != 0) {
				// PutAward returns the number of currency rows plus one; PutGoods uses it to place
				// the item grid beneath those rows.
				int i = PutAward ();
				
				PutGoods (i);
				
				_getAnnexBtn.gameObject.SetActive (true);
				_openStateBtn.gameObject.SetActive (false);
				
				_GetBtnText.text = LanguageTools.GetText (1043);
				
			} else {
				_openStateBtn.gameObject.SetActive (true);
				_getAnnexBtn.gameObject.SetActive (false);
				
				_OpenStateBtnText.text = LanguageTools.GetText (1051);
				
				_mailAnnex.gameObject.SetActive (false);
				
			}
			
			
		}
		
		private void ResetSubmitButton ()
		{
			if (hasAnnexGoods || hasAnnexAward) {
				// The bottom edge is the larger of annexIndex and the grid's extent, row times
				// cellHeight minus the grid's y, with 10 units of margin.
				int y = Mathf.Max (annexIndex, (int)(_goodsGrid.cellHeight * row) - (int)_goodsGrid.transform.localPosition.y);
				backGround.gameObject.transform.localPosition = new Vector3 (0f, -y - 10);
			} else {
				int y = Mathf.Max (annexIndex, (int)(_mcText.gameObject.transform.localPosition.y - _mcText.GetHeight () - Spacing));
				_openStateBtn.gameObject.transform.localPosition = new Vector3 (0, -y - 10);
			}
		}
		
		/// <summary>
		/// Only annex entries of type 0 with hasAwarded set become currency rows; any other award
		/// type is skipped without a row.
		/// </summary>
		private int PutAward ()
		{
			// num starts at 1 so the first row sits one Spacing below _getAny rather than on top
			// of it.
			int num = 1;
			for (int i = 0; i < mailInfo.annex.Count; i++) {
				UIAnnex an = mailInfo.annex [i];
				if (an.hasAwarded) {
					if (an.type == 0) {
						if (an.awardtype == (int)AwardIcon.AwardType.GAME_MONEY) {
							AwardIcon award = GameObject.Instantiate (_awardIcon) as AwardIcon;
							award.transform.parent = _annexContent;
							award.transform.localScale = Vector3.one;
							// Rows stack downward from _getAny at x=-150. With Spacing 30 and
							// _getAny at y=0, rows land at -30, -60, -90.
							award.transform.localPosition = Vector3.zero + new Vector3 (-150, _getAny.transform.localPosition.y - num * Spacing);
							award.InitData (AwardIcon.AwardType.GAME_MONEY, an.count);
							award.gameObject.SetActive (true);
							hasAnnexAward = true;
							num++;
						} else if (an.awardtype == (int)AwardIcon.AwardType.RMB_MONEY) {
							AwardIcon award = GameObject.Instantiate (_awardIcon) as AwardIcon;
							award.transform.parent = _annexContent;
							award.transform.localScale = Vector3.one;
							award.transform.localPosition = Vector3.zero + new Vector3 (-150, _getAny.transform.localPosition.y - num * Spacing);
							award.InitData (AwardIcon.AwardType.RMB_MONEY, an.count);
							award.gameObject.SetActive (true);
							num++;
							hasAnnexAward = true;
							
						}else if(an.awardtype == (int)AwardIcon.AwardType.PVP_MONEY){
							AwardIcon award = GameObject.Instantiate (_awardIcon) as AwardIcon;
							award.transform.parent = _annexContent;
							award.transform.localScale = Vector3.one;
							award.transform.localPosition = Vector3.zero + new Vector3 (-150, _getAny.transform.localPosition.y - num * Spacing);
							award.InitData (AwardIcon.AwardType.PVP_MONEY, an.count);
							award.gameObject.SetActive (true);
							num++;
							hasAnnexAward = true;
						} else if (an.awardtype == (int)AwardIcon.AwardType.POWER) {
							AwardIcon award = GameObject.Instantiate (_awardIcon) as AwardIcon;
							award.transform.parent = _annexContent;
							award.transform.localScale = Vector3.one;
							award.transform.localPosition = Vector3.zero + new Vector3 (-150, _getAny.transform.localPosition.y - num * Spacing);
							award.InitData (AwardIcon.AwardType.POWER, an.count);
							award.gameObject.SetActive (true);
							hasAnnexAward = true;
							num++;
						} else if (an.awardtype == (int)AwardIcon.AwardType.EXP) {
							AwardIcon award = GameObject.Instantiate (_awardIcon) as AwardIcon;
							award.transform.parent = _annexContent;
							award.transform.localScale = Vector3.one;
							award.transform.localPosition = Vector3.zero + new Vector3 (-150, _getAny.transform.localPosition.y - num * Spacing);
							award.InitData (AwardIcon.AwardType.EXP, an.count);
							award.gameObject.SetActive (true);
							hasAnnexAward = true;
							num++;
						}
					}
					
				}
			}
			// The backdrop is rebuilt from scratch: its height is num times Spacing and it is
			// centred half that distance below _getAny, so it covers every row.
			_mailBgQuad.height = 0;
			_mailBgQuad.transform.localPosition = new Vector3 (0, _getAny.transform.localPosition.y);
			_mailBgQuad.height += num * Spacing ;
			_mailBgQuad.transform.localPosition += new Vector3 (0, -num * Spacing * 0.5f);
			return num;
		}
		
		/// <summary>
		/// x is the value PutAward returned, a row count that is converted to pixels here.
		/// </summary>
		private void PutGoods (int x)
		{
			x *= Spacing;
			Vector3 originPos = _goodsFraGrid.gameObject.transform.localPosition;
			if (hasAnnexAward) {
				// With currency rows present, the grid goes one extra Spacing lower to clear the
				// last row.
				_goodsFraGrid.gameObject.transform.localPosition = new Vector3 (-127, _mailAnnex.transform.localPosition.y - (x + Spacing));
			} else {
				_goodsFraGrid.gameObject.transform.localPosition = new Vector3 (-127, _mailAnnex.transform.localPosition.y - x);
			}
			
			int count = 0;
			for (int i = 0; i < mailInfo.annex.Count; i++) {
				UIAnnex an = mailInfo.annex [i];
				if (an.hasAwarded) {
					// Type 2 entries are looked up in EquipmentDir by awardtype; an id absent from
					// that table throws.
					if (an.type == 2) {
						
						UIEquipment equip = StaticData.EquipmentDir [an.awardtype];
						string texturename;
						if (equip.equipType == EquipmentType.EQUIP_FRAGMEN || equip.equipType == EquipmentType.ROULEAU_FRAGMEN) {
							
							// Fragment frames take the quality number as a suffix, while soul
							// stones use one frame and a hero icon keyed by equip.advance.
							texturename = "UI_suipian_kuang_";
							EquipIcon icon = GameObject.Instantiate (_equipIcon) as EquipIcon;
							icon.Init (equip.id, texturename + (int)equip.quality, an.count);
							icon.advance = equip.advance;
							
							_goodsFraGrid.AddChild (icon.transform);
							icon.gameObject.transform.localScale = Vector3.one;
							hasAnnexGoods = true;
							count++;
							
						} else if (equip.equipType == EquipmentType.SOUL_STONE) {
							texturename = "UI_hunpo_kuang";
							MailHeroIcon icon = GameObject.Instantiate (_mailHeroIcon) as MailHeroIcon;
							icon.Init (equip.advance, equip.id, an.count);
							_goodsFraGrid.AddChild (icon.transform);
							icon.gameObject.transform.localScale = Vector3.one;
							hasAnnexGoods = true;
							count++;
						} else {
							texturename = "UI_weapon_kuang_";
							EquipIcon icon = GameObject.Instantiate (_equipIcon) as EquipIcon;
							icon.Init (equip.id, texturename + (int)equip.quality, an.count);
							icon.advance = equip.advance;
							_goodsFraGrid.AddChild (icon.transform);
							icon.gameObject.transform.localScale = Vector3.one;
							hasAnnexGoods = true;
							count++;
						}
						
						
					}
				}
			}
			
			// With no goods the grid is put back where it was and the backdrop stays as PutAward
			// left it.
			if (!hasAnnexGoods) {
				_goodsFraGrid.gameObject.transform.localPosition = originPos;
				return;
			}
			
			// Without currency rows the backdrop has not been sized yet, so it is reset at _getAny
			// before the grid height is added.
			if (!hasAnnexAward) {
				_mailBgQuad.height = 0;
				_mailBgQuad.transform.localPosition = new Vector3 (0, _getAny.transform.localPosition.y);
			}
			
			_mailBgQuad.height += (int)_goodsFraGrid.cellHeight;
			_mailBgQuad.height += Spacing;
			_mailBgQuad.transform.localPosition += new Vector3 (0, -_goodsFraGrid.cellHeight * 0.5f);
			// More than four icons is taken to wrap onto a second grid row, so the backdrop grows
			// by one more cell height and row goes to 2 for ResetSubmitButton.
			if (count > 4) {
				_mailBgQuad.height += (int)_goodsFraGrid.cellHeight;
				_mailBgQuad.transform.localPosition += new Vector3 (0, -_goodsFraGrid.cellHeight * 0.5f);
				row++;
			}
			if (hasAnnexAward) {
				// The backdrop was already sized for PutAward's extra slot, so the Spacing added
				// above is removed again. Subtracting a negative vector moves the centre up by
				// half a Spacing.
				_mailBgQuad.height -= Spacing;
				_mailBgQuad.transform.localPosition -= new Vector3 (0, -Spacing * 0.5f);

			} else { 
				if (hasAnnexGoods) {
					_mailBgQuad.transform.localPosition += new Vector3 (0, -Spacing * 0.5f);
					// Goods-only mails push the grid one Spacing down to match the half-Spacing
					// shift of the backdrop centre.
					_goodsFraGrid.transform.localPosition += new Vector3 (0, -Spacing);
				}
			}
			
			
		}
		
		/// <summary>
		/// Runs from DoClose, so every way of closing the page reports the mail as read. Send
		/// exceptions are swallowed so closing always finishes.
		/// </summary>
		public void SendOpenState ()
		{           try{
                Com.Cyvenex.H1.Communication.CSMailReadState request = new Com.Cyvenex.H1.Communication.CSMailReadState ();
                request.PMId = mailInfo.id;
                NetManager.instance.SendHttp(10072, request, new NetWork.Layer.HttpHandler (ReadStateCallback), true);
		    } catch( System.Exception ){
		} }
		
		public void ReadStateCallback (NetWork.Layer.Packet packet, bool isSuccess)
		{
			if (isSuccess) {
				// The cached mail is updated only once the server confirms, and then the list row
				// is redrawn.
				StaticData.uiMails [mailInfo.id].isReaded = false;
				_mailItem.Init(mailInfo.id);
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
		
		public void GetMailAnnex(){
            try{
                Com.Cyvenex.H1.Communication.CSGetMailAccessory request = new Com.Cyvenex.H1.Communication.CSGetMailAccessory ();
                request.PMId = mailInfo.id;
                NetManager.instance.SendHttp (10074, request, new NetWork.Layer.HttpHandler (GetAnnexCallback), true);
		    } catch( System.Exception ){
		    
		} }
		
		/// <summary>
		/// Credits are applied locally only after the server has accepted the claim, which avoids
		/// crediting twice on a failed request.
		/// </summary>
		public void GetAnnexCallback (NetWork.Layer.Packet packet, bool isSuccess)
		{
			if (isSuccess) {
				
				StaticData.uiMails [mailInfo.id].hasReadAnnex = false;
				
				for (int i = 0; i < mailInfo.annex.Count; i++) {
					// Unlike PutAward, this ignores hasAwarded, so every type 0 entry is credited.
					if (StaticData.uiMails [mailInfo.id].annex [i].type == 0) {
						switch (StaticData.uiMails [mailInfo.id].annex [i].awardtype) {
						case (int)AwardIcon.AwardType.GAME_MONEY:
							StaticData.userProfile.AddMoney (StaticData.uiMails [mailInfo.id].annex [i].count);
							break;
							
						case (int)AwardIcon.AwardType.POWER:
							StaticData.userProfile.power += (StaticData.uiMails [mailInfo.id].annex [i].count);
							break;
						case (int)AwardIcon.AwardType.RMB_MONEY:
							StaticData.userProfile.AddRuby (StaticData.uiMails [mailInfo.id].annex [i].count);
							break;
						case (int)AwardIcon.AwardType.EXP:
							StaticData.userProfile.AddExp (StaticData.uiMails [mailInfo.id].annex [i].count);
							break;
						case (int)AwardIcon.AwardType.PVP_MONEY:
							StaticData.userProfile.AddPvpMoney (StaticData.uiMails [mailInfo.id].annex [i].count);
							break;
						}
					}
				}
				
				// Repeated equipment ids are summed into one count before StaticData.AddEquipment
				// is called once.
				Dictionary<int, int> dic = new Dictionary<int, int> ();
				for (int i = 0; i < mailInfo.annex.Count; i++) {
					UIAnnex an = StaticData.uiMails [mailInfo.id].annex [i];
					if (an.type == 2) {
						if (dic.ContainsKey (an.awardtype)) {
							dic [an.awardtype] += an.count;
						} else {
							dic.Add (an.awardtype, an.count);
						}
					}
				}
				
				StaticData.AddEquipment (dic);
				
				dic = null;
				// This needs an active object named MailBox in the scene; without one the lookup
				// returns null and this line throws before Close.
				GameObject.Find ("MailBox").GetComponent<MailBox> ().DeleteMail (mailInfo.id);
				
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
