/*
 * Fills a hero head icon from a hero record: it picks a quality frame, sets the portrait, tints
 * small icons, and can show the level and a centred row of stars. The hero overloads all lead to
 * the path-based Init. That Init calls the base template Init with the frame and portrait, then
 * handles tint, stars and level. Stars are clones of a template sprite that stays hidden, and
 * earlier clones are destroyed on each call.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
namespace UI
{
	public class HeroHeadIcon : TemplateIcon
	{		
		public GameObject stars;
		
		public UISprite starSprite;

		public UILabel level;
		
		public GameObject LevelCtr;
		
		protected UIHero hero;
		
		private List<GameObject> starList;
		
		public UIHero Hero {
			get{ return hero; }
		}
		
		// Use this for initialization
		private void Start ()
		{				
		}
				
		public void Init(UIHero element)
		{
			// Defaults to showing stars and level at full-size colours.
			this.Init(element, true, true, false);
		}

	    /// <summary>
		/// Init the specified element
		/// </summary>
		/// <param name="element">Element</param>
		/// <param name="showStar">If set to <c>true</c> show the stars.</param>
		/// <param name="showEvoLevel">If set to <c>true</c> show the level.</param>
		/// <param name="isSmall">If set to <c>true</c> is small.</param>
		public void Init (UIHero element, bool showStar, bool showEvoLevel, bool isSmall)
		{
			hero = element;
			string framePath = string.Empty;
			// Quality -1 uses frame 1; other qualities map to UI_hero_kuang_<Quality>.
			if(hero.Quality == -1){
				framePath = "UI_hero_kuang_1";
			}else{
				framePath = "UI_hero_kuang_"+hero.Quality.ToString();
			}
			
			this.Init(framePath, hero.iconName, hero.Star, hero.Level, isSmall,showStar,showEvoLevel);
		}
		
		public void Init (string framePath, string photoPath, int start, int level, bool isSmall, bool showStar, bool showEvoLevel)
		{			
			
			this.Init(framePath, photoPath);
			
			if(isSmall){
				// Small icons get a dim brown tint, and other icons use white, which leaves the
				// sprite's own colours.
				this.avatar.color = new Color(0.42745098f,0.34117648f,0.19215687f);
			}else{
				this.avatar.color = new Color(1f,1f,1f);
			}
			
			if(showStar){
				SetStars (start);
			}else{
				stars.SetActive(false);
			}
			
			if(showEvoLevel){
				LevelCtr.SetActive(true);
				this.level.text = level.ToString();
			}else{
				LevelCtr.SetActive(false);
			}
		}
		
		// Update is called once per frame
		private void Update ()
		{									
		}
		
		private void SetStars(int start){			
		    // The grid is turned off so it does not reposition the stars placed by hand below.
		    if(stars.GetComponent<UIGrid>() != null){
				stars.GetComponent<UIGrid>().enabled = false;
			}
			stars.SetActive(true);
			// Zero stars hides the row and returns before any old clones are destroyed.
			if (start == 0){
				stars.SetActive(false);
				return;
			}			
			if (starList == null){
				starList = new List<GameObject>();
				starList.Clear();
			}
			
			foreach(GameObject item in starList){
				GameObject.Destroy(item);
			}
			
			starList.Clear();
			
			// The template is shown while cloning so the copies start active, and it is hidden
			// again at the end.
			starSprite.gameObject.SetActive(true);
			
			for (int i = 0; i < start; i++) {
				UISprite tmp = (UnityEngine.Object.Instantiate(starSprite) as UISprite);
				tmp.transform.parent = starSprite.transform.parent;
				tmp.transform.localScale = Vector3.one;
				tmp.transform.localPosition = new Vector3(0,0,0);
				tmp.name = i.ToString();
				starList.Add(tmp.gameObject);
			} 	
			
			// Centres the row at 18-unit spacing. For 3 stars, delta = -(2*18)/2 = -18, giving x =
			// -18, 0, 18; for 2 stars, x = -9, 9.
			float delta = -(start-1) * 18/2;
			
			for (int i = 0; i < start; i++) {
				starList[i].transform.localPosition = new Vector3(delta + 18*i,0,0);
			} 		
			starSprite.gameObject.SetActive(false);
		}
		
		/// <summary>
		/// Sets the level.
		/// </summary>
		/// <param name="value">Value.</param>
		public void SetLevel(int value){
			this.level.text = value + "";
		}
	}
}
