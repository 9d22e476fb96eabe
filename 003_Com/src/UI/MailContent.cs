/*
 * Shows one mail from StaticData.allMail: its title and body text, then an annex panel with
 * currency rows and a grid of equipment, fragment and soul stone icons, and either a claim button
 * or a plain open-state button. Opening and reopening wait one frame and then run Init. Init
 * positions the text, clears the icons of the previous mail, resets the annex flags and rebuilds
 * the layout through InitData, PutAward and PutGoods, in that order, because PutGoods reads the
 * row counter and hasAnnexAward that PutAward leaves. Claiming sends a request whose callback
 * credits the user, deletes the mail and closes the page, and every close reports the read state
 * through DoClose.
 */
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

		/// <summary>
		/// The mail being shown, looked up in StaticData.allMail by the "id" page option; both
		/// network requests send its mid.
		/// </summary>
		public UIMail mailInfo;

		public GameObject backGround;

		/// <summary>
		/// Set by PutAward once at least one currency row is placed; PutGoods reads it to choose
		/// the grid's offset and how to size the background quad.
		/// </summary>
		public bool hasAnnexAward;

		/// <summary>
		/// Set by PutGoods once at least one icon has entered the goods grid.
		/// </summary>
		public bool hasAnnexGoods;

		public bool hasItem;

		public bool done;

		public UIButton _openStateBtn;

		public UIButton _getAnnexBtn;

		public UILabel _OpenStateBtnText;

		public UILabel _GetBtnText;

		private Vector3 mailSubPos;

		private Vector3? textPos;

		/// <summary>
		/// Rows of goods counted for layout: Init resets it to 1, and PutGoods raises it to 2 once
		/// more than four goods are shown.
		/// </summary>
		public int row = 1;

		public MailBox mailBox;

		public int annexIndex;

		public MailItem _mailItem;

		public GameObject _back;

		protected override void DoOpen ()
		{
			// The coroutine runs on the ResourceManager instance rather than on this page, so its
			// life follows that manager.
			ResourceManager.GetInstance().StartCoroutine(_init());
		}
		
		public override void DoReopen ()
		{
			// _init waits a frame before calling Init, so the read flag below is already false
			// when the page is rebuilt.
			ResourceManager.GetInstance().StartCoroutine(_init());
			// Reopening clears read locally before the close handler reports the read state
			// again.
			mailInfo.read = false;
		}

		public void OnFinishOpen()
		{
			Init ();
			// _back is brought to full scale only after Init has laid out the page.
			_back.transform.localScale = Vector3.one;
		}

		System.Collections.IEnumerator _init ()
		{
			// Yielding a plain value makes Unity resume the coroutine on the next frame, so Init
			// runs one frame after the open.
			yield return 1;
			OnFinishOpen ();
		}
		
		private void Init ()
		{
			// Int32.Parse throws unless the "id" option is an integer.
			mailInfo = StaticData.allMail [System.Int32.Parse (m_Options ["id"])];
			
			// The text sits textSpacingY below the place the view gives it, however often Init runs
			// on the same page.
			if (textPos == null) {
				textPos = _mcText.gameObject.transform.localPosition;
			}
			_mcText.gameObject.transform.localPosition = textPos.Value + new Vector3 (0, -textSpacingY);
			title.text = mailInfo.title;
			_mcText.InitData (mailInfo.content);
			Vector3 pos = _mcText.gameObject.transform.localPosition;
			
			// The annex panel goes below the text by the text's height, the mail background's
			// height and StartSpacing: text at y -40, text height 100, background height 50 and
			// StartSpacing 20 put it at y -210.
			mailSubPos = pos + new Vector3 (0, -_mcText.GetHeight ()) + new Vector3 (0f, -_mailBg.height) + new Vector3 (0, -StartSpacing);
			_mailAnnex.gameObject.transform.localPosition = mailSubPos;
			// The icons of the mail shown before go first. The awards are known by their clone's
			// name, as an AwardIcon leaves its object when the page closes; the goods, hidden at
			// once, leave the grid.
			for (int i = 0; i < _annexContent.childCount; i++) {
				// Destroy takes effect only later in the frame, so childCount and the child
				// indices stay steady while this loop runs.
				if (_annexContent.GetChild (i).name.EndsWith ("(Clone)")) {
					Destroy (_annexContent.GetChild (i).gameObject);
				}
			}
			BetterList<Transform> icons = _goodsFraGrid.GetChildList ();
			for (int i = 0; i < icons.size; i++) {
				icons [i].gameObject.SetActive (false);
				Destroy (icons [i].gameObject);
			}
			// The flags and row return to their defaults before the rebuild, since the same page
			// object can show different mails.
			hasAnnexAward = false;
			hasAnnexGoods = false;
			row = 1;
			InitData ();
		}
		
		private void InitData ()
		{
			// A mail with annex entries gets the claim button and a built annex panel; one without
			// gets only the open-state button, and the annex panel is hidden.
			if (mailInfo.annexList.Count != 0) {
				// PutAward returns its row counter, one more than the number of currency rows, and
				// PutGoods turns it into the grid's vertical offset.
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
		
		/// <summary>
		/// y is the larger of annexIndex and the space the content takes; the target then goes to
		/// -y - 10. With annexIndex 200, cellHeight 100, row 2 and the grid at y -50, y is max(200,
		/// 250) = 250 and the background goes to -260.
		/// </summary>
		private void ResetSubmitButton ()
		{
			if (hasAnnexGoods || hasAnnexAward) {
				int y = Mathf.Max (annexIndex, (int)(_goodsGrid.cellHeight * row) - (int)_goodsGrid.transform.localPosition.y);
				backGround.gameObject.transform.localPosition = new Vector3 (0f, -y - 10);
			} else {
				int y = Mathf.Max (annexIndex, (int)(_mcText.gameObject.transform.localPosition.y - _mcText.GetHeight () - Spacing));
				_openStateBtn.gameObject.transform.localPosition = new Vector3 (0, -y - 10);
			}
		}
		
		/// <summary>
		/// Only annex entries of type 0 with isShow set become currency rows; any other award
		/// type is skipped without a row.
		/// </summary>
		private int PutAward ()
		{
			// num starts at 1, so the first row sits one Spacing below _getAny and the returned
			// value is the number of rows plus one.
			int num = 1;
			for (int i = 0; i < mailInfo.annexList.Count; i++) {
				UIAnnex an = mailInfo.annexList [i];
				if (an.isShow) {
					if (an.classId == 0) {
						if (an.propId == (int)AwardIcon.AwardType.GAME_MONEY) {
							AwardIcon award = GameObject.Instantiate (_awardIcon) as AwardIcon;
							award.transform.parent = _annexContent;
							award.transform.localScale = Vector3.one;
							// Rows stack Spacing apart at x -150: with _getAny at y -200 and
							// Spacing 30, the first row goes to -230 and the second to -260.
							award.transform.localPosition = Vector3.zero + new Vector3 (-150, _getAny.transform.localPosition.y - num * Spacing);
							award.InitData (AwardIcon.AwardType.GAME_MONEY, an.num);
							award.gameObject.SetActive (true);
							hasAnnexAward = true;
							num++;
						} else if (an.propId == (int)AwardIcon.AwardType.RMB_MONEY) {
							AwardIcon award = GameObject.Instantiate (_awardIcon) as AwardIcon;
							award.transform.parent = _annexContent;
							award.transform.localScale = Vector3.one;
							award.transform.localPosition = Vector3.zero + new Vector3 (-150, _getAny.transform.localPosition.y - num * Spacing);
							award.InitData (AwardIcon.AwardType.RMB_MONEY, an.num);
							award.gameObject.SetActive (true);
							num++;
							hasAnnexAward = true;
							
						}else if(an.propId == (int)AwardIcon.AwardType.PVP_MONEY){
							AwardIcon award = GameObject.Instantiate (_awardIcon) as AwardIcon;
							award.transform.parent = _annexContent;
							award.transform.localScale = Vector3.one;
							award.transform.localPosition = Vector3.zero + new Vector3 (-150, _getAny.transform.localPosition.y - num * Spacing);
							award.InitData (AwardIcon.AwardType.PVP_MONEY, an.num);
							award.gameObject.SetActive (true);
							num++;
							hasAnnexAward = true;
						} else if (an.propId == (int)AwardIcon.AwardType.POWER) {
							AwardIcon award = GameObject.Instantiate (_awardIcon) as AwardIcon;
							award.transform.parent = _annexContent;
							award.transform.localScale = Vector3.one;
							award.transform.localPosition = Vector3.zero + new Vector3 (-150, _getAny.transform.localPosition.y - num * Spacing);
							award.InitData (AwardIcon.AwardType.POWER, an.num);
							award.gameObject.SetActive (true);
							hasAnnexAward = true;
							num++;
						} else if (an.propId == (int)AwardIcon.AwardType.EXP) {
							AwardIcon award = GameObject.Instantiate (_awardIcon) as AwardIcon;
							award.transform.parent = _annexContent;
							award.transform.localScale = Vector3.one;
							award.transform.localPosition = Vector3.zero + new Vector3 (-150, _getAny.transform.localPosition.y - num * Spacing);
							award.InitData (AwardIcon.AwardType.EXP, an.num);
							award.gameObject.SetActive (true);
							hasAnnexAward = true;
							num++;
						}
					}
					
				}
			}
			// The quad is rebuilt from scratch: it spans num times Spacing, and its centre sits
			// half that height below _getAny. Two rows with Spacing 30 give num 3, a height of 90
			// and a centre 45 below; with no rows it still keeps one Spacing of height.
			_mailBgQuad.height = 0;
			_mailBgQuad.transform.localPosition = new Vector3 (0, _getAny.transform.localPosition.y);
			_mailBgQuad.height += num * Spacing ;
			_mailBgQuad.transform.localPosition += new Vector3 (0, -num * Spacing * 0.5f);
			return num;
		}
		
		private void PutGoods (int x)
		{
			// x arrives as PutAward's row counter and becomes a height in units.
			x *= Spacing;
			// The old place is kept so the grid can return to it when no goods are shown.
			Vector3 originPos = _goodsFraGrid.gameObject.transform.localPosition;
			if (hasAnnexAward) {
				// With counter 3, Spacing 30 and the annex at y -210, the grid goes to -210 - 120
				// = -330; without awards the counter is 1 and the grid goes to -240.
				_goodsFraGrid.gameObject.transform.localPosition = new Vector3 (-127, _mailAnnex.transform.localPosition.y - (x + Spacing));
			} else {
				_goodsFraGrid.gameObject.transform.localPosition = new Vector3 (-127, _mailAnnex.transform.localPosition.y - x);
			}
			
			int count = 0;
			for (int i = 0; i < mailInfo.annexList.Count; i++) {
				UIAnnex an = mailInfo.annexList [i];
				if (an.isShow) {
					// Type 2 entries are looked up in EquipmentDir by objId; an id absent from
					// that table throws.
					if (an.classId == 2) {
						
						UIEquipment equip = StaticData.allEquipments [an.objId];
						string texturename;
						if (equip.type == EquipmentType.EQUIP_FRAGMEN || equip.type == EquipmentType.ROULEAU_FRAGMEN) {
							
							// Fragment frames take the quality number as a suffix, while soul
							// stones use one frame and a hero icon keyed by equip.ID.
							texturename = "UI_suipian_kuang_";
							EquipIcon icon = GameObject.Instantiate (_equipIcon) as EquipIcon;
							icon.Init (equip.Icon, texturename + (int)equip.quality, an.num);
							// num is set to the equipment ID after Init has already taken the
							// entry's count.
							icon.num = equip.ID;
							
							_goodsFraGrid.AddChild (icon.transform);
							icon.gameObject.transform.localScale = Vector3.one;
							hasAnnexGoods = true;
							count++;
							
						} else if (equip.type == EquipmentType.SOUL_STONE) {
							texturename = "UI_hunpo_kuang";
							MailHeroIcon icon = GameObject.Instantiate (_mailHeroIcon) as MailHeroIcon;
							icon.Init (equip.ID, equip.Icon, an.num);
							_goodsFraGrid.AddChild (icon.transform);
							icon.gameObject.transform.localScale = Vector3.one;
							hasAnnexGoods = true;
							count++;
						} else {
							texturename = "UI_weapon_kuang_";
							EquipIcon icon = GameObject.Instantiate (_equipIcon) as EquipIcon;
							icon.Init (equip.Icon, texturename + (int)equip.quality, an.num);
							icon.num = equip.ID;
							_goodsFraGrid.AddChild (icon.transform);
							icon.gameObject.transform.localScale = Vector3.one;
							hasAnnexGoods = true;
							count++;
						}
						
						
					}
				}
			}
			
			// With no goods, the grid returns to its old place and the quad keeps the size
			// PutAward gave it.
			if (!hasAnnexGoods) {
				_goodsFraGrid.gameObject.transform.localPosition = originPos;
				return;
			}
			
			// Without currency rows, PutAward's one-Spacing quad is dropped and the quad starts
			// again at _getAny.
			if (!hasAnnexAward) {
				_mailBgQuad.height = 0;
				_mailBgQuad.transform.localPosition = new Vector3 (0, _getAny.transform.localPosition.y);
			}
			
			// A row of goods adds cellHeight plus one Spacing to the quad, and its centre moves
			// down half a cell.
			_mailBgQuad.height += (int)_goodsFraGrid.cellHeight;
			_mailBgQuad.height += Spacing;
			_mailBgQuad.transform.localPosition += new Vector3 (0, -_goodsFraGrid.cellHeight * 0.5f);
			// Once more than four goods are shown, one more cellHeight is added, the centre moves
			// down another half cell and row becomes 2.
			if (count > 4) {
				_mailBgQuad.height += (int)_goodsFraGrid.cellHeight;
				_mailBgQuad.transform.localPosition += new Vector3 (0, -_goodsFraGrid.cellHeight * 0.5f);
				row++;
			}
			// Removing one Spacing of height while the centre rises half a Spacing keeps the
			// quad's top edge fixed and lifts only its bottom edge.
			if (hasAnnexAward) {
				_mailBgQuad.height -= Spacing;
				_mailBgQuad.transform.localPosition -= new Vector3 (0, -Spacing * 0.5f);

			} else { 
				if (hasAnnexGoods) {
					// Without currency rows, the quad moves down half a Spacing and the grid a
					// full Spacing.
					_mailBgQuad.transform.localPosition += new Vector3 (0, -Spacing * 0.5f);
					_goodsFraGrid.transform.localPosition += new Vector3 (0, -Spacing);
				}
			}
			
			
		}
		
		/// <summary>
		/// DoClose calls this, so the read state is sent on every close, including the one that
		/// follows a claim.
		/// </summary>
		public void SendOpenState ()
		{           try{
                Com.Cyvenex.H1.Communication.CSMailReadState request = new Com.Cyvenex.H1.Communication.CSMailReadState ();
                request.PMId = mailInfo.mid;
                NetManager.instance.SendHttp(10072, request, new NetWork.Layer.HttpHandler (ReadStateCallback), true);
		    } catch( System.Exception ){
		} }
		
		public void ReadStateCallback (NetWork.Layer.Packet packet, bool isSuccess)
		{
			// On success the cached mail's read flag is set to false and _mailItem is rebuilt for
			// this mail; on failure nothing changes.
			if (isSuccess) {
				StaticData.allMail [mailInfo.mid].read = false;
				_mailItem.Init(mailInfo.mid);
			}
		}
		
		public void OnClickSubmit ()
		{
			// Close leads to DoClose, which sends the read state.
			Close ();         
		}
		
		public void OnGetAnnex ()
		{
			GetMailAnnex();
		}
		
		/// <summary>
		/// Sends the claim request for this mail; GetAnnexCallback acts on the reply.
		/// </summary>
		public void GetMailAnnex(){
            try{
                Com.Cyvenex.H1.Communication.CSGetMailAccessory request = new Com.Cyvenex.H1.Communication.CSGetMailAccessory ();
                request.PMId = mailInfo.mid;
                NetManager.instance.SendHttp (10074, request, new NetWork.Layer.HttpHandler (GetAnnexCallback), true);
		    } catch( System.Exception ){
		    
		} }
		
		public void GetAnnexCallback (NetWork.Layer.Packet packet, bool isSuccess)
		{
			if (isSuccess) {
				
				StaticData.allMail [mailInfo.mid].received = false;
				
				for (int i = 0; i < mailInfo.annexList.Count; i++) {
					// Unlike PutAward, this ignores isShow, so every type 0 entry is credited.
					if (StaticData.allMail [mailInfo.mid].annexList [i].classId == 0) {
						// A propId that matches no case is passed over.
						switch (StaticData.allMail [mailInfo.mid].annexList [i].propId) {
						case (int)AwardIcon.AwardType.GAME_MONEY:
							StaticData.userData.AddMoney (StaticData.allMail [mailInfo.mid].annexList [i].num);
							break;
							
						case (int)AwardIcon.AwardType.POWER:
							StaticData.userData.CurrentPower += (StaticData.allMail [mailInfo.mid].annexList [i].num);
							break;
						case (int)AwardIcon.AwardType.RMB_MONEY:
							StaticData.userData.AddRuby (StaticData.allMail [mailInfo.mid].annexList [i].num);
							break;
						case (int)AwardIcon.AwardType.EXP:
							StaticData.userData.AddExp (StaticData.allMail [mailInfo.mid].annexList [i].num);
							break;
						case (int)AwardIcon.AwardType.PVP_MONEY:
							StaticData.userData.AddPvpMoney (StaticData.allMail [mailInfo.mid].annexList [i].num);
							break;
						}
					}
				}
				
				// Equipment entries are summed per objId before a single AddEquipment call: two
				// entries for objId 7 with counts 2 and 3 give {7: 5}.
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
				
				dic = null;
				// If no active object is named "MailBox", Find returns null and GetComponent
				// throws, so the mail is neither deleted nor closed.
				GameObject.Find ("MailBox").GetComponent<MailBox> ().DeleteMail (mailInfo.mid);
				
				// This Close also runs DoClose, so a read-state request follows the claim.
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
