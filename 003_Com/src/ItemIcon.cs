/*
 * Fills an item icon's frame, icon, optional frozen mask, owner mask and count label. It fixes
 * their depths so the icon (203) sits above the frame (202) and the count (205) sits above both.
 */
using UnityEngine;

public class ItemIcon : MonoBehaviour {
	/// <summary>
	/// The num.
	/// </summary>
	public GameObject Num;
	
	public UIAtlas itemAtlas;
	
	public GameObject haverMask;
	
	public UISprite iconSprite;
	
	private UILabel num;
	
	public UISprite frameSprite;

	public UILabel itemName;
	
	public UISprite forzenMask;
	
	public void SetName(string photo){
		this.itemName.gameObject.SetActive (true);
		itemName.text = photo;
	}
	
	/// <summary>
	/// Init the specified icon and frame.
	/// </summary>
	/// <param name="icon">Icon.</param>
	/// <param name="frame">Frame.</param>
	public virtual void Init(string icon, string frame, bool isDark)
	{
		// A dark icon hides the frame and shows the frozen mask, and a normal icon does the
		// reverse. Both branches test the frame name string before touching frameSprite.
		if (isDark) {
			if(frame != null){
				this.frameSprite.gameObject.SetActive(false);
			}
			if(this.forzenMask != null){
				this.forzenMask.gameObject.SetActive(true);
			}
		}else {
			if(frame != null){
					this.frameSprite.gameObject.SetActive(true);
				}
				if(this.forzenMask != null){
					this.forzenMask.gameObject.SetActive(false);
				}
		}
		// This overload then always passes isSmall false and iscanClick true, so haverMask is
		// shown.
		Init(icon,frame,false, true);
	}
	
	public virtual void Init(string icon, string frame, bool isSmall,bool iscanClick)
	{
		frameSprite.spriteName = frame;
		iconSprite.spriteName = icon;
		if (this.forzenMask != null) {
			forzenMask.spriteName = frame;
			forzenMask.depth = 202;
		}

		frameSprite.depth = 202;
		if (isSmall){
			// A small icon keeps its frame sprite but draws it fully transparent.
			frameSprite.color = new Color(0,0,0,0);
		}
		iconSprite.depth = 203;
		if(iscanClick){
			haverMask.SetActive(true);
		}else if(haverMask != null){
			haverMask.SetActive(false);
		}
	}
		
	public virtual void Init(string icon, string frame, string num, bool isSmall, bool iscanClick)
	{
		this.Init(icon, frame, isSmall,iscanClick);
		// The count label is looked up from Num on each call, after the base fields are set.
		this.num = Num.GetComponent<UILabel>();
		this.num.text = num;
		this.num.depth = 205;
	}
	
	public void SetFrame(string framePath){
	}
	
	public void SetIcon (string iconPath,bool isEquip = false)
	{
		if (isEquip) {
		}
	}
}
