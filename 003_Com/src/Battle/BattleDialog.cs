/*
 * Shows a list of story lines one at a time in a two-sided speech box and reports when the list
 * runs out. Show stores the list and callback, activates the box and shows the first line. Each
 * click calls Step for the next line, and Step calls Hide once it passes the end. Hide marks the
 * story as seen in PlayerPrefs, clears the passed-in list itself and resets the labels and
 * textures. It then runs the callback before deactivating the box.
 */
using UnityEngine;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.DbModel;

namespace Battle
{
	public class BattleDialog : UnityEngine.MonoBehaviour
	{
		public System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.DictCopyLevelStory> storyData;
		
		public int index = 0;
		
		public UITexture leftHeadPic;
		public UITexture rightHeadPic;
		public UILabel nameLabel;
		public UILabel namecLabel;
		public UISprite leftBack;
		public UISprite rightBack;
		public UILabel storyLbl;
		
		public DialogOver delegateOver;
		
		public BattleDialog()
			: base()
		{
		}
		
		public void Show(System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.DictCopyLevelStory> data, DialogOver over)
		{
			this.storyData = data;
			this.index = 0;
			
			this.delegateOver = over;
			
			base.gameObject.SetActive(true);
			
			this.Step();
		}
		
		public void Step()
		{
			// Past the last line, closing goes through Hide so that the seen flag is written and
			// the callback runs.
			if (this.index >= this.storyData.Count)
			{
				this.Hide();
				return;
			}
			
			Com.Cyvenex.H1.DbModel.DictCopyLevelStory _storyData = this.storyData[this.index++];
			
			bool isMain = false;
			// Speaker side: in GUARD copies, a line goes on the left when its HeroId is one of the
			// player's battle heroes; in other copies, only HeroId 0 counts as the player's side.
			if (StaticData.currLevelData.copyType == CopyType.GUARD)
			{
				int id = _storyData.HeroId;

				foreach (CharactorData heroInfo in StaticData.playerBattleHeros)
				{
					if (heroInfo.base_charactor == id)
					{
						isMain = true;
						break;
					}
				}
			}
			else
			{
				if (_storyData.HeroId == 0)
				{
					isMain = true;
				}
			}
			
			if (isMain)
			{
				this.nameLabel.gameObject.SetActive(true);
				this.leftHeadPic.gameObject.SetActive(true);
				this.leftBack.gameObject.SetActive(true);
				
				this.namecLabel.gameObject.SetActive(false);
				this.rightHeadPic.gameObject.SetActive(false);
				this.rightBack.gameObject.SetActive(false);
				
				if (_storyData.HeroId != 0)
				{
					foreach (CharactorData heroInfo in StaticData.playerBattleHeros)
					{
						if (heroInfo.base_charactor == _storyData.HeroId)
						{
							this.leftHeadPic.mainTexture = TextureLoader.Instance.LoadBattleStory(heroInfo.icon);
							this.nameLabel.text = heroInfo.pName;
							break;
						}
					}
				}
				else
				{
					// HeroId 0 picks a random player hero only while the name label is empty, so
					// consecutive HeroId 0 lines keep the same speaker until Hide clears the
					// label.
					if (this.nameLabel.text == string.Empty)
					{
						CharactorData heroInfo = StaticData.playerBattleHeros[BattleRandom.OtherRange(0, StaticData.playerBattleHeros.Count)];
						
						this.nameLabel.text = heroInfo.pName;
						this.leftHeadPic.mainTexture = TextureLoader.Instance.LoadBattleStory(heroInfo.icon);
					}
				}
			}
			else
			{
				this.nameLabel.gameObject.SetActive(false);
				this.leftHeadPic.gameObject.SetActive(false);
				this.leftBack.gameObject.SetActive(false);

				this.namecLabel.gameObject.SetActive(true);
				this.rightHeadPic.gameObject.SetActive(true);
				this.rightBack.gameObject.SetActive(true);

				// The right side is filled only while its label is empty, so later enemy lines in
				// the same run keep the first enemy's name and picture.
				if (this.namecLabel.text == string.Empty)
				{
					foreach (CharactorData heroInfo in StaticData.enemyHeros)
					{
						if (heroInfo.base_charactor == _storyData.HeroId)
						{
							this.rightHeadPic.mainTexture = TextureLoader.Instance.LoadBattleStory(heroInfo.icon);
							this.namecLabel.text = heroInfo.pName;
							break;
						}
					}
				}
			}
			
			this.storyLbl.text = _storyData.Content;
		}
		
		public void Hide()
		{
			if (this.storyData != null && this.storyData.Count > 0)
			{
				// The key joins P, the player id, CLS and the first line's CLId, and its value is
				// set to 1.
				PlayerPrefs.SetInt("P" + StaticData.userData.PlayerId + "CLS" + this.storyData[0].CLId, 1);
				// This also empties the caller's list, since storyData holds the same reference
				// that Show received.
				this.storyData.Clear();
			}
			
			this.index = 0;
			
			this.nameLabel.text = string.Empty;
			this.namecLabel.text = string.Empty;
			this.storyLbl.text = string.Empty;
			
			this.leftHeadPic.mainTexture = null;
			this.rightHeadPic.mainTexture = null;
			
			// The callback runs before the box is deactivated.
			if (this.delegateOver != null)
			{
				this.delegateOver();
			}
			this.delegateOver = null;
			
			base.gameObject.SetActive(false);
		}
		
		public void OnClick()
		{
			this.Step();
		}
	}
}
