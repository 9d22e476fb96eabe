/*
 * Drives a collapsible side menu whose head button toggles Open and Close. These play height,
 * alpha and position tweens forward or in reverse and flip the head arrow. Three StaticData flags
 * mirror hero and task notices. While the component is enabled, Update shows or hides the Tip
 * child on menu entries 2, 0 and 4 from those flags. While the menu is closed, any set flag makes
 * the SiderBar play its animation. The static OnTagChangeHandler refreshes one flag and reaches
 * the live menu through PageManager.
 */
using System;
using UnityEngine;

namespace UI
{
	public class PopupMenu : MonoBehaviour
	{
		public UIButton menuHead;
		
		public Transform representHead;
		
		public GameObject KeyCode;
		
		public GameObject[] menuArray;
		
		public GameObject bg;
		
		[SerializeField]
		private TweenHeight tweenHeight;
		
		/// <summary>
		/// Starts true, so the first head click opens the menu.
		/// </summary>
		private bool isClose = true;
		
		/// <summary>
		/// Reports whether the component is enabled, not whether the menu is expanded. Open, Close
		/// and OnHeadClick turn it on, and OnSlideFinish turns it off.
		/// </summary>
		public bool IsOpen {
			get {
				return this.enabled;
			}
		}
		
		/// <summary>
		/// Returns the negation of isClose, so it is true while the menu is open.
		/// </summary>
		public bool IsClose {
			get {
				return !this.isClose;
			}
		}
		
		/// <summary>
		/// Reads the three notice flags once at wake-up and starts the SiderBar animation if any of
		/// them is set.
		/// </summary>
		void Awake ()
		{
			StaticData.isHeroTagVisible = UIHero.HasNotice;
			StaticData.isDailyTaskTagVisible = UITask.HasNewDailyTask;
			StaticData.isNormalTaskTagVisible = UITask.HasNewNormalTask;
			if (StaticData.isHeroTagVisible == true || StaticData.isDailyTaskTagVisible == true || StaticData.isNormalTaskTagVisible == true) {
				Debug.Log ("HeroTag:" + StaticData.isHeroTagVisible + " DailyTag:" + StaticData.isDailyTaskTagVisible + " NormalTag:" + StaticData.isNormalTaskTagVisible);
				this.gameObject.GetComponent<SiderBar> ().playAni = true;
			} else {
				this.gameObject.GetComponent<SiderBar> ().playAni = false;
			}
		}
		
		/// <summary>
		/// Each of menu entries 2, 0 and 4 needs a child named Tip. This runs only while the
		/// component is enabled.
		/// </summary>
		void Update ()
		{
			if (StaticData.isHeroTagVisible == true) {
				menuArray [2].gameObject.transform.FindChild ("Tip").gameObject.SetActive (true);
			} else {
				menuArray [2].gameObject.transform.FindChild ("Tip").gameObject.SetActive (false);
			}
			
			if (StaticData.isDailyTaskTagVisible == true) {
				menuArray [0].gameObject.transform.FindChild ("Tip").gameObject.SetActive (true);
			} else {
				menuArray [0].gameObject.transform.FindChild ("Tip").gameObject.SetActive (false);
			}
			
			if (StaticData.isNormalTaskTagVisible == true) {
				menuArray [4].gameObject.transform.FindChild ("Tip").gameObject.SetActive (true);
			} else {
				menuArray [4].gameObject.transform.FindChild ("Tip").gameObject.SetActive (false);
			}
		}
		
		/// <summary>
		/// Raises the tag change handler event.
		/// </summary>
		/// <param name="obj">index 0 HeroTag,3 Normal task,4 Daily task.</param>
		public static void OnTagChangeHandler (System.Object obj)
		{
			Debug.Log ("OnTagChangeHandler");
			// The argument must be a boxed int. Indices 1 and 2 change no flag but still
			// re-evaluate the animation below.
			int selectObj = (int)obj;
			if (selectObj == 0) {
				StaticData.isHeroTagVisible = UIHero.HasNotice;
			}
			else if (selectObj == 1)
			{
			}
			else if (selectObj == 2)
			{
			}
			else if (selectObj == 3)
			{
				StaticData.isNormalTaskTagVisible = UITask.HasNewNormalTask;
			}
			else if (selectObj == 4)
			{
				StaticData.isDailyTaskTagVisible = UITask.HasNewDailyTask;
			}			
						
			// Reads isClose from the menu found on PageManager's menuHead. Only a closed menu
			// starts or stops the animation here; Open already turned it off for an open menu.
			if (PageManager.GetInstance ().menuHead.GetComponent<PopupMenu> ().isClose) {
				if (StaticData.isHeroTagVisible == true || StaticData.isNormalTaskTagVisible == true || StaticData.isDailyTaskTagVisible == true) {
					PageManager.GetInstance ().menuHead.GetComponent<SiderBar> ().playAni = true;
				} else {
					PageManager.GetInstance ().menuHead.GetComponent<SiderBar> ().playAni = false;
				}
			}
		}
		
		public void OnHeadClick ()
		{
			// Enabling first lets Update refresh the tips while the menu slides.
			this.enabled = true;
			if (isClose) {
				this.Open();
				GetComponent<SiderBar>().JudgeShowGuideAtChild();
			} else {
				this.Close();
				GetComponent<SiderBar>().JudgeShowGuideAtHead();
			}
		}
		
		/// <summary>
		/// Turns off this component and the height tween; Open and Close turn the component back
		/// on.
		/// </summary>
		public void OnSlideFinish ()
		{
			this.enabled = false;
			this.tweenHeight.enabled = false;
		}
		
		public void Open ()
		{
			if (isClose) {
				// On the Town page the backdrop stays hidden, and other pages show it behind the
				// open menu.
				if (PageManager.GetInstance().currentPageObject.name == "Town"){
					bg.SetActive(false);
				}else{
					bg.SetActive(true);				
				}
				this.enabled = true;
				tweenHeight.PlayForward ();
				// A 180-degree turn of the head arrow marks the open state, and Close resets it to
				// zero.
				representHead.localEulerAngles = new Vector3 (0, 0, 180);
				foreach (GameObject obj in menuArray) {
					obj.GetComponent<TweenAlpha> ().PlayForward ();
					obj.GetComponent<TweenPosition> ().PlayForward ();
				}
				isClose = false;
				// Open stops the SiderBar animation, and Close restarts it if any notice flag is
				// set.
				this.gameObject.GetComponent<SiderBar> ().playAni = false;
			}
		}
		
		public void Close ()
		{
			if (!isClose) {
				bg.SetActive(false);
				this.enabled = true;
				tweenHeight.PlayReverse ();
				foreach (GameObject obj in menuArray) {
					obj.GetComponent<TweenAlpha> ().PlayReverse ();
					obj.GetComponent<TweenPosition> ().PlayReverse ();
				}
				representHead.localEulerAngles = Vector3.zero;
				isClose = true;
				if (StaticData.isHeroTagVisible == true || StaticData.isDailyTaskTagVisible == true || StaticData.isNormalTaskTagVisible == true) {
					Debug.Log ("HeroTag:" + StaticData.isHeroTagVisible + " DailyTag:" + StaticData.isDailyTaskTagVisible + " NormalTag:" + StaticData.isNormalTaskTagVisible);
					this.gameObject.GetComponent<SiderBar> ().playAni = true;
				} else {
					this.gameObject.GetComponent<SiderBar> ().playAni = false;
				}
			}
		}
	}
}
