/*
 * Displays a drawn hero as an icon with a quality frame, a name, a rotating and pulsing background
 * light, and a description shown while pressed. InitHero sets up the frame, name, description
 * offset and light sprite but leaves the light hidden. PlayBGLight later starts the light
 * coroutine, which runs until isLightPlaying is cleared.
 */
using System;
using System.Collections;
using UnityEngine;
using System.Collections.Generic;
using Com.Cyvenex.H1.Communication;

namespace UI
{
	//抽奖获得英雄
	public class LotteryHeroGet : TemplateIcon
	{
		public UILabel nameLabel;
		
		public UISprite lightSprite;
		
		private SimpleHeroInfo heroInfo;
		
		private bool isLightPlaying;
		private bool hasLight;
		
		private Vector3 descOffset = Vector3.zero;
		
		public void InitHero(int heroId)
		{
			InitHero(new SimpleHeroInfo(heroId));
		}
		
		public void InitHero(SimpleHeroInfo info)
		{
			// Stays 0 when the hero id is not found, so the first heroFrame and starFrame entries
			// are used.
			int quality = 0;
			if(UIHero.GetHeroById(info.heroId) != null)
			{
				quality = UIHero.GetHeroById(info.heroId).Quality;
			}
			// Stores the given info as heroInfo and writes the quality to it.
			heroInfo = info;
			heroInfo.quality = quality;
			
			base.Init(heroFrame[quality],info.avatar);
			
			nameLabel.text = info.heroName;
			
			SetDescPos();
			InitBGLight();
		}
		
		public void HideName()
		{
			nameLabel.gameObject.SetActive(false);
		}
		
		public void ShowName()
		{
			nameLabel.gameObject.SetActive(true);
		}
		
		public void PlayBGLight()
		{
			isLightPlaying = true;
			
			lightSprite.gameObject.SetActive(true);
			
			StartCoroutine(LightPlay());
		}
		
		private IEnumerator LightPlay()
		{
			if(!hasLight)
			{
				lightSprite.gameObject.SetActive(false);
				yield break;
			}
			
			DateTime lastTime = DateTime.Now;
			
			// Each step turns the light 1.2 degrees and moves alpha by a random 0.008 to 0.015,
			// reversing at the 0.6 and 1 bounds. Steps are at least 34 ms of wall-clock time
			// apart, so there are at most about 29 steps, or 35 degrees, per second.
			float alphaStep = 0.009f;
			float alpha;
			
			TimeSpan elapsed;
			
			while(isLightPlaying)
			{
				lightSprite.transform.localEulerAngles += new Vector3(0,0,1.2f);
				
				alpha = lightSprite.alpha;
				
				if(alpha >= 1)
				{
					alphaStep = -UnityEngine.Random.Range(0.008f,0.015f);
				}
				else if(alpha <= 0.6f)
				{
					alphaStep = UnityEngine.Random.Range(0.008f,0.015f);
				}
				lightSprite.alpha += alphaStep;
				
				elapsed = DateTime.Now-lastTime;
				while(elapsed.TotalMilliseconds < 34)
				{
					yield return null;
					elapsed = DateTime.Now-lastTime;
				}
				lastTime = DateTime.Now;
			}
		}
		
		private void OnDestroy()
		{
			isLightPlaying = false;
		}
		
		private void SetDescPos()
		{
			float maxWidth = 0;
			float maxHeight = 0;
			foreach(UIWidget widget in gameObject.GetComponentsInChildren<UIWidget>())
			{
				if(widget.width > maxWidth)
				{
					maxWidth = widget.width;
				}
				if(widget.height > maxHeight)
				{
					maxHeight = widget.height;
				}
			}
			// Example: if the widest child widget is 120 wide and the tallest is 140 high, the
			// offset is (60,140,0); the width and height can come from different widgets.
			descOffset = new Vector3(maxWidth*0.5f,maxHeight);
		}
		
		private void InitBGLight()
		{
			string lightName = starFrame[heroInfo.quality];
			
			isLightPlaying = false;
			if(string.IsNullOrEmpty(lightName))
			{
				hasLight = false;
			}
			else
			{
				hasLight = true;
			}
			
			lightSprite.spriteName = lightName;
			lightSprite.gameObject.SetActive(false);
		}
		
		/// <summary>
		/// Shows the description while the press is held and hides it on release.
		/// </summary>
		private void OnPress(bool state)
		{
			if(state)
			{
				DescManager.Instance.CallHeroDesc(transform,descOffset,heroInfo);
			}
			else
			{
				DescManager.Instance.HideDesc();
			}
		}
	}
}
