/*
 * Shows a one-off unlock notice: Init picks an icon by guide id and fills a level-requirement
 * text, and clicking the background panel destroys the whole object.
 */
using UnityEngine;

public class NewFunOpenWindow : MonoBehaviour
{

	public const string PATH = "UI/UI_newplayer_renwu";

	public UISprite mIcon;
	public UITexture mDefaultIcon;
	public UILabel mDesc;
	public GameObject mBG;

	/// <summary>
	/// Indexed directly by the guide id: ids 0 to 10 give an empty name, so the default texture
	/// shows, and an id of 19 or more throws IndexOutOfRangeException.
	/// </summary>
	private string[] mPicNameArr = {"", "", "", "", "", "", "", "", "", "", "", 
		"UI_Unlock_shop", "UI_Unlock_hslj", "UI_Unlock_thd", 
		"UI_Unlock_jlf", "UI_Unlock_zmjd", "UI_Unlock_xzwl", "UI_Unlock_gh", "UI_Unlock_gm"};
	
	// Use this for initialization
	void Start ()
	{
		UIEventListener.Get (mBG).onClick = OnMaskBGClick;
	}

	public void Init (int id)
	{
		string level = Com.Cyvenex.H1.Blo.DictUserGuideBlo.GetDictUserGuideByUGId(id).levelLimit;
		Init(mPicNameArr[id], string.Format(LanguageTools.GetText(4272), level));
	}

	public void Init (string name, string desc)
	{
		if (name == string.Empty) {
			mIcon.gameObject.SetActive(false);
			mDefaultIcon.gameObject.SetActive(true);
		} else {
			mIcon.gameObject.SetActive(true);
			mIcon.spriteName = name;
			mDefaultIcon.gameObject.SetActive(false);
		}
		mDesc.text = desc;
	}
	
	private void OnMaskBGClick (GameObject gobj) {

		Destroy(this.gameObject);
	}
}
