using System.Collections.Generic;
using UnityEngine;

namespace UI {
	/// <summary>
	/// Hero picker listing owned heroes. A click passes the hero id to the current EnchantPage.
	/// </summary>
	public class HeroChoseList: MonoBehaviour {
		public GameObject grouHead;
		public GameObject parentGrid;

		public GameObject bgCollider;

		List<GameObject> roulueList = new List<GameObject>();

		void Start() {
			UIEventListener.Get(bgCollider).onClick = OnBGClick;
		}

		void Update() {

		}
		 
		/// <summary>
		/// Rebuilds the icons only when the cached count differs from the total hero count.
		/// </summary>
		void OnEnable() {
			if(roulueList == null) {
				roulueList = new List<GameObject>();
				roulueList.Clear();
			}

			// The list only holds owned heroes, so when some heroes are not owned the counts
			// never match and the list is rebuilt on every enable.
			if(roulueList.Count != UI.UIHero.GetAllHeroData().Size) {

				foreach(GameObject go in roulueList) {
					GameObject.Destroy(go);
				}
				roulueList.Clear();

				// The template is activated so that clones start active, then hidden again below
				// so that only the clones show.
				grouHead.SetActive(true);

				foreach(UI.UIHero hero in UI.UIHero.GetAllHeroData()) {

					if(!hero.IsOwned) {
						continue;
					}

					GameObject obj = GameObject.Instantiate(grouHead) as GameObject;

					obj.GetComponent<HeroHeadIcon>().Init(hero, true, false, false);

					obj.transform.parent = grouHead.transform.parent;
					obj.transform.localScale = Vector3.one;

					UIEventListener.Get(obj).onClick = OnIconClick;

					roulueList.Add(obj);
				}

				grouHead.SetActive(false);
				// Asks the grid to lay out the new children on its next update.
				parentGrid.GetComponent<UIGrid>().repositionNow = true;
			}
		}

		void OnDisable() {

		}
		 
		public void OnIconClick(GameObject obj) {
			Debug.Log("HeadIconClick!!!!!!");

			int uiHroID = obj.GetComponent<HeroHeadIcon>().Hero.HeroId;
			// Assumes the current page carries an EnchantPage. Otherwise GetComponent returns null
			// and this call throws.
			PageManager.GetInstance().currentPageObject.GetComponent<EnchantPage>().OnChoseHeroDone(uiHroID);
		}

		public void OnBGClick(GameObject go) {
			this.gameObject.SetActive(false);
		}
	}
}
