/*
 * Lays out one reward entry as an icon followed by a " X count" label and records the combined
 * width in Width, so callers can place entries side by side. Type 0 picks a fixed small sprite by
 * reward item and scales it to height 32; types 1 and 2 fill a TemplateIcon from hero or equipment
 * data and use a fixed 35-unit offset.
 */
using UnityEngine;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Blo;

namespace UI
{
	public class RewardListItem : MonoBehaviour
	{
		public GameObject mIconSprite;
		public GameObject mNameLabel;

		/// <summary>
		/// Stays 0 until Init matches a branch; an Init with an unmatched type or reward item
		/// leaves the previous value.
		/// </summary>
		private float mWidth;

		/// <summary>
		/// Read-only; the sum of icon and label width from the last matched Init.
		/// </summary>
		public float Width
		{
			get { return mWidth; }
		}

		void Start ()
		{
	
		}
	
		void Update ()
		{
	
		}

		/// <summary>
		/// 设置奖励ListItem
		/// </summary>
		/// <param name="type">奖励类型 银币/体力/钻石/装备碎片/武将碎片</param>
		/// <param name="id">指定装备碎片ID或指定武将碎片ID</param>
		/// <param name="rewarditem"></param>
		/// <param name="num">数量</param>
		public void Init (int type, int id, int rewarditem, int num)
		{
			// Type 0 rewards use a sprite chosen by rewarditem; the five type-0 branches differ
			// only in the sprite name.
			if (type == 0 && rewarditem == (int)RewardItem.MONEY) {
				if(mIconSprite.GetComponent<UISprite>() != null){
					mIconSprite.GetComponent<UISprite>().spriteName = "UI_yinbi_little";
					// The sprite first takes its native size, then is rescaled to height 32
					// keeping its ratio; 32*w is divided by h in integers, so native 48x24 gives
					// 64x32 and 30x28 gives 960/28 = 34x32.
					mIconSprite.GetComponent<UISprite>().MakePixelPerfect();
					int w = mIconSprite.GetComponent<UISprite>().width;
					int h = mIconSprite.GetComponent<UISprite>().height;
					mIconSprite.GetComponent<UISprite>().SetDimensions(32 * w / h, 32);
				}
				mNameLabel.GetComponent<UILabel>().text = " X " + num.ToString();
				mIconSprite.transform.localPosition = Vector3.zero;
				// The label starts where the icon ends, and Width adds icon and label widths, e.g.
				// 64 + 40 = 104.
				mNameLabel.transform.localPosition = new Vector3((float)mIconSprite.GetComponent<UISprite>().width, 0, 0);
				mWidth = mIconSprite.GetComponent<UISprite>().width + mNameLabel.GetComponent<UILabel>().width;
			} else if (type == 0 && rewarditem == (int)RewardItem.ST) {
				if(mIconSprite.GetComponent<UISprite>() != null){
					mIconSprite.GetComponent<UISprite>().spriteName = "UI_tili_little";
					mIconSprite.GetComponent<UISprite>().MakePixelPerfect();
					int w = mIconSprite.GetComponent<UISprite>().width;
					int h = mIconSprite.GetComponent<UISprite>().height;
					mIconSprite.GetComponent<UISprite>().SetDimensions(32 * w / h, 32);
				}
				mNameLabel.GetComponent<UILabel>().text = " X " + num.ToString();
				mIconSprite.transform.localPosition = Vector3.zero;
				mNameLabel.transform.localPosition = new Vector3((float)mIconSprite.GetComponent<UISprite>().width, 0, 0);
				mWidth = mIconSprite.GetComponent<UISprite>().width + mNameLabel.GetComponent<UILabel>().width;
			} else if (type == 0 && rewarditem == (int)RewardItem.GEM) {
				if(mIconSprite.GetComponent<UISprite>() != null){
					mIconSprite.GetComponent<UISprite>().spriteName = "UI_yuanbao_little";
					mIconSprite.GetComponent<UISprite>().MakePixelPerfect();
					int w = mIconSprite.GetComponent<UISprite>().width;
					int h = mIconSprite.GetComponent<UISprite>().height;
					mIconSprite.GetComponent<UISprite>().SetDimensions(32 * w / h, 32);
				}
				mNameLabel.GetComponent<UILabel>().text = " X " + num.ToString();
				mIconSprite.transform.localPosition = Vector3.zero;
				mNameLabel.transform.localPosition = new Vector3((float)mIconSprite.GetComponent<UISprite>().width, 0, 0);
				mWidth = mIconSprite.GetComponent<UISprite>().width + mNameLabel.GetComponent<UILabel>().width;
			}else if(type == 0 && rewarditem == (int)RewardItem.UPGRADE){
				if(mIconSprite.GetComponent<UISprite>() != null){
					mIconSprite.GetComponent<UISprite>().spriteName = "UI_xz_qian";
					mIconSprite.GetComponent<UISprite>().MakePixelPerfect();
					int w = mIconSprite.GetComponent<UISprite>().width;
					int h = mIconSprite.GetComponent<UISprite>().height;
					mIconSprite.GetComponent<UISprite>().SetDimensions(32 * w / h, 32);
				}
				mNameLabel.GetComponent<UILabel>().text = " X " + num.ToString();
				mIconSprite.transform.localPosition = Vector3.zero;
				mNameLabel.transform.localPosition = new Vector3((float)mIconSprite.GetComponent<UISprite>().width, 0, 0);
				mWidth = mIconSprite.GetComponent<UISprite>().width + mNameLabel.GetComponent<UILabel>().width;
			}else if(type == 0 && rewarditem == (int)RewardItem.EXP){
				if(mIconSprite.GetComponent<UISprite>() != null){
					mIconSprite.GetComponent<UISprite>().spriteName = "UI_zhandui_EXP";
					mIconSprite.GetComponent<UISprite>().MakePixelPerfect();
					int w = mIconSprite.GetComponent<UISprite>().width;
					int h = mIconSprite.GetComponent<UISprite>().height;
					mIconSprite.GetComponent<UISprite>().SetDimensions(32 * w / h, 32);
				}
				mNameLabel.GetComponent<UILabel>().text = " X " + num.ToString();
				mIconSprite.transform.localPosition = Vector3.zero;
				mNameLabel.transform.localPosition = new Vector3((float)mIconSprite.GetComponent<UISprite>().width, 0, 0);
				mWidth = mIconSprite.GetComponent<UISprite>().width + mNameLabel.GetComponent<UILabel>().width;
			}else if(type == 2){
				int tmpId = id;
				UIEquipment ue = UIEquipment.GetEquipById(tmpId);
				string path = ue.Icon;
				string bgPath = ue.qualityStr;
				if(mIconSprite.GetComponent<TemplateIcon>() != null){
					mIconSprite.GetComponent<TemplateIcon>().Init(path, bgPath);
					// The icon sits 16 units in and the label at 35, so Width is 35 plus the label
					// width whether or not a TemplateIcon was found.
					mIconSprite.transform.localPosition = new Vector3(16, 0, 0);
				}
				mNameLabel.GetComponent<UILabel>().text = " X " + num.ToString();
				mNameLabel.transform.localPosition = new Vector3(35, 0, 0);
				mWidth = 35 + mNameLabel.GetComponent<UILabel>().width;
			}else if(type == 1){
				int tmpId = id;
				UIHero uh = UIHero.GetHeroById(tmpId);
				string path = uh.iconName;
				string bgPath = uh.FrameName;
				if(mIconSprite.GetComponent<TemplateIcon>() != null){
					mIconSprite.GetComponent<TemplateIcon>().Init(path, bgPath);
					mIconSprite.transform.localPosition = new Vector3(16, 0, 0);
				}
				mNameLabel.GetComponent<UILabel>().text = " X " + num.ToString();
				mNameLabel.transform.localPosition = new Vector3(35, 0, 0);
				mWidth = 35 + mNameLabel.GetComponent<UILabel>().width;
			}
		}

		public void Init (DictTaskReward DictReward)
		{
			// Maps ClassId to type, ObjId to id, PropId to reward item and ValNum to count,
			// casting each to int.
			Init ((int)DictReward.ClassId, (int)DictReward.ObjId, (int)DictReward.PropId, (int)DictReward.ValNum);
		}

	}
}
