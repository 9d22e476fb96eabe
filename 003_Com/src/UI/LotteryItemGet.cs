/*
 * Displays a drawn item as an icon with a count, a name, a rotating and pulsing background light,
 * and a description shown while pressed. InitItem looks up the equipment by id and fills the frame
 * and either the soul-stone icon or the regular avatar. It then sets the description offset and
 * light sprite. The light stays hidden until PlayBGLight starts its coroutine.
 */
using System;
using System.Collections;
using UnityEngine;
using System.Collections.Generic;
using Com.Cyvenex.H1.Communication;

namespace UI
{
	//抽奖获得物品
	public class LotteryItemGet : TemplateIcon
	{
		public UISprite soulStoneIcon;
		
		/// <summary>
		/// 碎片数量
		/// </summary>
		public UILabel countLabel;
		
		/// <summary>
		/// 名称
		/// </summary>
		public UILabel nameLabel;
		
		public UISprite lightSprite;
		
		protected UIEquipment equipment;		
		
		private bool isLightPlaying;
		private bool hasLight;
		
		protected Vector3 descOffset = Vector3.zero;
		
		public virtual void InitItem(int itemId,int count)
		{
			equipment = StaticData.allEquipments[itemId];
			
			// Soul stones set the frame sprite directly and show soulStoneIcon with the avatar
			// hidden; other items go through the base Init and hide soulStoneIcon.
			if(equipment.type == EquipmentType.SOUL_STONE)
			{
				this.frame.spriteName = this.equipment.qualityStr;
				soulStoneIcon.spriteName = this.equipment.Icon;
				
				avatar.gameObject.SetActive(false);
			}
			else
			{
				base.Init(this.equipment.qualityStr,this.equipment.Icon);
				
				soulStoneIcon.gameObject.SetActive(false);
			}
			this.nameLabel.text = this.equipment.Name;
			
			// A count of 1 or less hides the label, so 5 shows "5" while a single item shows no
			// count.
			if(count > 1)
			{
				this.countLabel.text = count.ToString();
				this.countLabel.gameObject.SetActive(true);
			}
			else
			{
				this.countLabel.gameObject.SetActive(false);
			}
			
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
			
			float alphaStep;
			float alpha;
			
			alphaStep = 0.009f;
			
			while(isLightPlaying)
			{
				// Rotation is scaled by Time.deltaTime, turning 60 degrees per second at any frame
				// rate, while the alpha step below is applied once per frame.
				lightSprite.transform.localEulerAngles += new Vector3(0,0,60*Time.deltaTime);
				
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
				
				yield return null;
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
			foreach(UIWidget widget in this.gameObject.GetComponentsInChildren<UIWidget>())
			{
				if(widget.width >maxWidth)
				{
					maxWidth = widget.width;
				}
				if(widget.height >maxHeight)
				{
					maxHeight = widget.height;
				}
			}
			
			// Unlike the hero icon, only a vertical offset is used: half the tallest child
			// widget's height, so a height of 140 gives (0,70,0).
			descOffset = new Vector3(0f,maxHeight*0.5f);
		}
		
		private void InitBGLight()
		{
			string lightName = string.Empty;
			
			isLightPlaying = false;
			// Fragments use starArrow by quality, soul stones always use the last starArrow entry,
			// and every other type uses starIcon by quality; an empty name leaves hasLight false.
			if(equipment.type == EquipmentType.EQUIP_FRAGMEN || equipment.type == EquipmentType.ROULEAU_FRAGMEN)
			{
				lightName = this.starArrow[(int)this.equipment.quality];
			}
			else if(equipment.type == EquipmentType.EQUIPMENT || equipment.type == 0)
			{
				lightName = this.starIcon[(int)this.equipment.quality];
			}
			else if(equipment.type == EquipmentType.SOUL_STONE)
			{
				lightName = starArrow[starArrow.Length-1];
			}
			else
			{
				lightName = this.starIcon[(int)this.equipment.quality];
			}
						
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

		private void OnPress(bool state)
		{
			if(state)
			{
				DescManager.Instance.CallItemDesc(transform,descOffset,equipment);
			}
			else
			{
				DescManager.Instance.HideDesc();
			}
		}
	}
}
