/*
 * Drives the defeat result page: when enabled, it picks two random tip sprites and plays the
 * battle sound, then Update reveals the result panel in timed steps. Update moves step 0 to 1 on
 * the first frame, waits just over 0.1 seconds to run Step1, and waits another 0.1 seconds to run
 * Step2, after which it idles. Step2 chooses which result sprite to show and starts the page
 * tween. OnDisable hides every part so that the next enable starts from a clean page.
 */
using UnityEngine;

namespace Battle
{
	public class BattleFalsePage : UnityEngine.MonoBehaviour
	{
		public UISprite upGradeLbl;
		public UISprite otherLbl;
		
		public UISprite winSprite;
		public UISprite loseSprite;
		
		public UnityEngine.GameObject dataBackGround;
		public UnityEngine.GameObject backGround;
		public UnityEngine.GameObject winlosePage;
		public UnityEngine.GameObject resultPanel;
		public UnityEngine.GameObject animationGO;
		
		private int step = 0;
		private float timer = 0;
		
		//随机提示
		private string[] result = new string[] {"UI_tisheng_fumo", "UI_tisheng_heroupgrade", "UI_tisheng_jinhua", "UI_tisheng_jinjie", "UI_tisheng_skillupgrade"};
		
		public BattleFalsePage()
			: base()
		{
		}
		
		public void OnEnable()
		{
			// Random.Range with ints excludes the upper bound, and with five names 5/2 is 2, so
			// upGradeLbl gets index 0 or 1 and otherLbl gets index 2, 3 or 4.
			int index1 = Random.Range(0, result.Length/2);
			int index2 = Random.Range(result.Length/2, result.Length);
			
			this.upGradeLbl.spriteName = this.result[index1];
			this.otherLbl.spriteName = this.result[index2];
			
			if (AudioManager.instance.audioEnable)
			{
				AudioSource.PlayClipAtPoint(BattleManager.GetInstance().soundSFX, Vector3.zero);
			}

			// Resetting these here restarts the reveal sequence each time the page is enabled.
			this.step = 0;
			this.timer = 0f;
		}
		
		public void Update()
		{
			if (this.step == 0)
			{
				this.step++;
				this.timer = 0;
			}
			else if (this.step == 1)
			{
				this.timer += Time.smoothDeltaTime;
				if (this.timer > 0.1f)
				{
					this.Step1();
					this.timer = 0f;
					this.step++;
				}
			}
			else if (this.step == 2)
			{
				this.timer += Time.smoothDeltaTime;
				if (this.timer > 0.1f)
				{
					this.Step2();
					this.timer = 0;
					this.step++;
				}
			}
		}
		
		public void OnDisable()
		{
			this.animationGO.SetActive(false);
			
			this.winSprite.gameObject.SetActive(false);
			this.loseSprite.gameObject.SetActive(false);
			this.resultPanel.SetActive(false);
			
			this.dataBackGround.SetActive(false);
			this.backGround.SetActive(false);
			this.winlosePage.SetActive(false);
		}
		
		public void Step1()
		{
		}
		
		public void Step2()
		{
			this.resultPanel.SetActive(true);

			// A PVP demo that is not the one-time guard demo shows the win sprite on this page;
			// otherwise, a battle still running shows the out-of-time sprite, and a stopped battle
			// shows the plain loss sprite.
			if (StaticData.currLevelData.copyType == CopyType.PVP && StaticData.currLevelData.isDemo && !StaticData.currLevelData.isOnceGuardDemo)
			{
				this.winSprite.gameObject.SetActive(true);
				this.loseSprite.gameObject.SetActive(false);
			}
			else
			{
				if (BattleManager.GetInstance().runing)
				{
					this.winSprite.gameObject.SetActive(false);
					this.loseSprite.gameObject.SetActive(true);
					this.loseSprite.spriteName = "UI_battle_notime";
				}
				else
				{
					this.winSprite.gameObject.SetActive(false);
					this.loseSprite.gameObject.SetActive(true);
					this.loseSprite.spriteName = "UI_battle_lose";
				}
			}
			
			this.dataBackGround.SetActive(true);
			this.backGround.SetActive(true);
			this.winlosePage.SetActive(true);
			
			this.animationGO.SetActive(true);
			// ResetToBeginning before PlayForward makes the tween replay from its start on every
			// reveal.
			UITweener tween = this.animationGO.GetComponent<UITweener>();
			tween.ResetToBeginning();
			tween.PlayForward();
		}
	}
}
