/*
 * Builds and maintains a hero selection screen with two sets of item objects: a scrolling grid of
 * every available hero and a team row of chosen heroes. Every item is instantiated from the one
 * prefab GoHeroItem. Grid items live in ListHeroGo and are sorted by CompHero. Team items live in
 * ListHeroTeamGo and are sorted by CompHeroTeam, then moved into the five TeamPoint slots,
 * directly by Reposition or with a tween by HeroReposAndAnim. After each team change, the caller's
 * id list is rewritten to match the team order and the summed fightScore is shown in LabState.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace UI
{
	public class SelectHeroUI : MonoBehaviour
	{
		public SelectHeroCtrl parent;

		public SimpleGrid simpleGrid;

		public GameObject GoResultTeam;

		public GameObject[] toggleList;

		public UILabel LabState;

		/// <summary>
		/// Grid items, one per available hero. InstItem adds to this list, CompHero orders it, and
		/// the guide code scans it for heroes not yet on the team.
		/// </summary>
		public List<GameObject> ListHeroGo = new List<GameObject>();

		/// <summary>
		/// Team row items, kept in CompHeroTeam order after each sort. Only the first five receive
		/// a TeamPoint slot.
		/// </summary>
		public List<GameObject> ListHeroTeamGo = new List<GameObject>();

		/// <summary>
		/// Five slot positions 150 apart, from x=300 down to x=-300. After sorting, index 0 takes
		/// the rightmost slot.
		/// </summary>
		private Vector3[] TeamPoint = new Vector3[]
		{
			new Vector3(300f, 14f),
			new Vector3(150f, 14f),
			new Vector3(0f, 14f),
			new Vector3(-150f, 14f),
			new Vector3(-300f, 14f)
		};

		public GameObject GoHeroItem;

		public UIScrollBar uVerticalScrollBar;

		public SelectHeroUI()
		{
		}

		/// <summary>
		/// Iterates backwards so removing the current element never shifts an element that has not
		/// been visited yet. The grid's childList is cleared first so it keeps no references to
		/// objects that are about to be destroyed.
		/// </summary>
		public void CleanAllItem()
		{
			this.simpleGrid.childList.Clear();
			for (int i = this.ListHeroTeamGo.Count - 1; i >= 0; i--)
			{
				GameObject gameObject = this.ListHeroTeamGo[i];
				this.ListHeroTeamGo.Remove(gameObject);
				UnityEngine.Object.Destroy(gameObject);
			}
			for (int i = this.ListHeroGo.Count - 1; i >= 0; i--)
			{
				GameObject gameObject = this.ListHeroGo[i];
				this.ListHeroGo.Remove(gameObject);
				UnityEngine.Object.Destroy(gameObject);
			}
		}

		/// <summary>
		/// Always creates a grid item. A team item is created as well only when showTeam is true,
		/// and that item stays off-screen until Reposition assigns it a slot.
		/// </summary>
		public void AddHero(UIHero hero, bool showTeam)
		{
			GameObject go = this.InstItem(this.GoHeroItem);
			go.GetComponent<SelectHeroItem>().Init(hero, showTeam, this.parent, false);
			if (showTeam)
			{
				GameObject go2 = this.InstTeamItem(this.GoHeroItem);
				go2.GetComponent<SelectHeroItem>().Init(hero, false, this.parent, true);
			}
		}

		protected GameObject InstItem(GameObject reObj)
		{
			// Any BoxCollider on a new grid item is disabled before it is returned.
			GameObject gameObject = UnityEngine.Object.Instantiate(reObj) as GameObject;
			this.simpleGrid.AddChild(gameObject);
			this.ListHeroGo.Add(gameObject);
			BoxCollider component = gameObject.GetComponent<BoxCollider>();
			if (component != null)
			{
				component.enabled = false;
			}
			gameObject.transform.localScale = Vector3.one;
			return gameObject;
		}

		protected GameObject InstTeamItem(GameObject reInObj)
		{
			GameObject gameObject = UnityEngine.Object.Instantiate(reInObj) as GameObject;
			gameObject.transform.parent = this.GoResultTeam.transform;
			gameObject.transform.localScale = Vector3.one;
			// Parks the item at x=10000, away from the visible slots. If the team has more than
			// five members, the extra items stay parked there.
			gameObject.transform.localPosition = new Vector3(10000f, 0f, 0f);
			this.ListHeroTeamGo.Add(gameObject);
			return gameObject;
		}

		public void SortListGoAfterAdd()
		{
			// Only the grid list is reordered here. Call this before Reposition so the grid lays
			// items out in sorted order.
			this.ListHeroGo.Sort(new Comparison<GameObject>(this.CompHero));
		}

		public void Reposition()
		{
			// Places the team items without animation and scrolls the list back to the top by
			// setting mScroll to 0.
			this.simpleGrid.Reposition();
			this.ListHeroTeamGo.Sort(new Comparison<GameObject>(this.CompHeroTeam));
			for (int i = 0; i < this.ListHeroTeamGo.Count && i < 5; i++)
			{
				this.ListHeroTeamGo[i].transform.localPosition = this.TeamPoint[i];
			}
			this.uVerticalScrollBar.mScroll = 0.0f;
		}

		private System.Collections.IEnumerator RepositionIE()
		{
			this.simpleGrid.Reposition();
			yield return 1;
			this.ListHeroTeamGo.Sort(new Comparison<GameObject>(this.CompHeroTeam));
			int j = 0;
			while (j < this.ListHeroTeamGo.Count && j < 5)
			{
				this.ListHeroTeamGo[j].transform.localPosition = this.TeamPoint[j];
				j++;
			}
			yield return 1;
			this.uVerticalScrollBar.mScroll = 0.0f;
		}

		/// <summary>
		/// Activates only the toggle at index and deactivates the rest. An index outside the array
		/// leaves every toggle inactive.
		/// </summary>
		public void ShowToggle(int index)
		{
			for (int i = 0; i < this.toggleList.Length; i++)
			{
				if (i == index)
				{
					this.toggleList[i].gameObject.SetActive(true);
				}
				else
				{
					this.toggleList[i].gameObject.SetActive(false);
				}
			}
		}

		public void AddHero(UIHero hero, List<int> _sendTeamHero)
		{
			// The new team item starts at the world position of the matching grid item.
			// HeroReposAndAnim then tweens it from there into its sorted slot.
			GameObject go = this.TeamAddHeroItem(this.GoHeroItem, hero.HeroId);
			go.GetComponent<SelectHeroItem>().Init(hero, false, this.parent, true);
			this.HeroReposAndAnim();
			this.UpdateTeamList(_sendTeamHero);
			// Both guide branches run only while the team has fewer than five members and is
			// smaller than the grid. If no grid item has HasTeam false, itemPos stays
			// Vector3.zero.
			if (!StaticData.userData.UserGuide.ShowedFlags[0])
			{
				if (this.ListHeroTeamGo.Count < 5 && this.ListHeroTeamGo.Count < this.ListHeroGo.Count)
				{
					Vector3 itemPos = Vector3.zero;
					string heroId = string.Empty;
					foreach (GameObject current in this.ListHeroGo)
					{
						if (!current.GetComponent<SelectHeroItem>().HasTeam)
						{
							// Reparenting with transform.parent keeps the world position, so the
							// localPosition read here is the item's position relative to ArrowUI.
							// The original parent is restored right after.
							Transform prarentTrans = current.transform.parent;
							current.transform.parent = GuideManager.Instance.ArrowUI.transform;
							itemPos = current.transform.localPosition;
							current.transform.parent = prarentTrans;
							heroId = current.GetComponent<SelectHeroItem>().hero.HeroId.ToString();
							break;
						}
					}
					GuideManager.Instance.ShowGuide(itemPos, LanguageTools.GetText(1210), new Vector3(-450f, -167f, 0f), false, false);
				}
				else
				{
					GuideManager.Instance.ShowGuide(new Vector3(460f, -260f, 0f), LanguageTools.GetText(1211), new Vector3(-450f, -167f, 0f), false, false);
				}
			}
			else if (!StaticData.userData.UserGuide.ShowedFlags[4] && StaticData.userData.UserGuide.ShowedFlags[0])
			{
				if (this.ListHeroTeamGo.Count < 5 && this.ListHeroTeamGo.Count < this.ListHeroGo.Count)
				{
					Vector3 itemPos = Vector3.zero;
					string heroId = string.Empty;
					bool showArrow = false;
					foreach (GameObject current2 in this.ListHeroGo)
					{
						if (!current2.GetComponent<SelectHeroItem>().HasTeam)
						{
							Transform prarentTrans = current2.transform.parent;
							current2.transform.parent = GuideManager.Instance.ArrowUI.transform;
							itemPos = current2.transform.localPosition;
							current2.transform.parent = prarentTrans;
							heroId = current2.GetComponent<SelectHeroItem>().hero.HeroId.ToString();
							showArrow = true;
							break;
						}
					}
					if (showArrow)
					{
						GuideManager.Instance.ShowGuide(itemPos, LanguageTools.GetText(1218), new Vector3(-450f, -167f, 0f), false, false);
						GuideManager.Instance.IsSelectXXHero = true;
					}
					else
					{
						GuideManager.Instance.HideGuide();
					}
				}
				else
				{
					GuideManager.Instance.HideGuide();
				}
			}
			else
			{
				GuideManager.Instance.HideGuide();
			}
		}

		protected GameObject TeamAddHeroItem(GameObject reInObj, int team)
		{
			GameObject gameObject = UnityEngine.Object.Instantiate(reInObj) as GameObject;
			// The world position is set before parenting. Because reparenting keeps the world
			// position, this becomes the tween's starting point after the item is attached to
			// GoResultTeam. A hero id with no grid item leaves the start at world zero.
			gameObject.transform.position = Vector3.zero;
			foreach (GameObject current in this.ListHeroGo)
			{
				if (current.GetComponent<SelectHeroItem>().hero.HeroId == team)
				{
					gameObject.transform.position = current.transform.position;
					break;
				}
			}
			gameObject.transform.parent = this.GoResultTeam.transform;
			gameObject.transform.localScale = Vector3.one;
			this.ListHeroTeamGo.Add(gameObject);
			return gameObject;
		}

		public void DeleteHero(int _heroID, List<int> _sendteamHero)
		{
			foreach (GameObject current in this.ListHeroGo)
			{
				SelectHeroItem component = current.GetComponent<SelectHeroItem>();
				if (component != null && component.hero.HeroId == _heroID)
				{
					// Deselects the matching grid item. Its grid object is kept and only its
					// selected state changes.
					component.Select(false);
					break;
				}
			}
			foreach (GameObject current2 in this.ListHeroTeamGo)
			{
				SelectHeroItem component = current2.GetComponent<SelectHeroItem>();
				if (component != null && component.hero.HeroId == _heroID)
				{
					// The loop breaks right after this Remove, so the foreach never goes on over
					// the changed list.
					this.ListHeroTeamGo.Remove(current2);
					UnityEngine.Object.Destroy(current2);
					break;
				}
			}
			this.HeroReposAndAnim();
			this.UpdateTeamList(_sendteamHero);
		}

		/// <summary>
		/// After the removal, this runs the same guide decision as the list-taking AddHero, using
		/// the reduced team count.
		/// </summary>
		public void DeleteHero(UIHero hero, List<int> _sendteamHero)
		{
			this.DeleteHero(hero.HeroId, _sendteamHero);
			if (!StaticData.userData.UserGuide.ShowedFlags[0])
			{
				if (this.ListHeroTeamGo.Count < 5 && this.ListHeroTeamGo.Count < this.ListHeroGo.Count)
				{
					Vector3 itemPos = Vector3.zero;
					string heroId = string.Empty;
					foreach (GameObject current in this.ListHeroGo)
					{
						if (!current.GetComponent<SelectHeroItem>().HasTeam)
						{
							Transform prarentTrans = current.transform.parent;
							current.transform.parent = GuideManager.Instance.ArrowUI.transform;
							itemPos = current.transform.localPosition;
							current.transform.parent = prarentTrans;
							heroId = current.GetComponent<SelectHeroItem>().hero.HeroId.ToString();
							break;
						}
					}
					GuideManager.Instance.ShowGuide(itemPos, LanguageTools.GetText(1210), new Vector3(-450f, -167f, 0f), false, false);
				}
				else
				{
					GuideManager.Instance.ShowGuide(new Vector3(460f, -260f, 0f), LanguageTools.GetText(1211), new Vector3(-450f, -167f, 0f), false, false);
				}
			}
			else if (!StaticData.userData.UserGuide.ShowedFlags[4] && StaticData.userData.UserGuide.ShowedFlags[0])
			{
				if (this.ListHeroTeamGo.Count < 5 && this.ListHeroTeamGo.Count < this.ListHeroGo.Count)
				{
					Vector3 itemPos = Vector3.zero;
					string heroId = string.Empty;
					bool showArrow = false;
					foreach (GameObject current in this.ListHeroGo)
					{
						if (!current.GetComponent<SelectHeroItem>().HasTeam)
						{
							Transform prarentTrans = current.transform.parent;
							current.transform.parent = GuideManager.Instance.ArrowUI.transform;
							itemPos = current.transform.localPosition;
							current.transform.parent = prarentTrans;
							heroId = current.GetComponent<SelectHeroItem>().hero.HeroId.ToString();
							showArrow = true;
							break;
						}
					}
					if (showArrow)
					{
						GuideManager.Instance.ShowGuide(itemPos, LanguageTools.GetText(1218), new Vector3(-450f, -167f, 0f), false, false);
						GuideManager.Instance.IsSelectXXHero = true;
					}
					else
					{
						GuideManager.Instance.HideGuide();
					}
				}
				else
				{
					GuideManager.Instance.HideGuide();
				}
			}
			else
			{
				GuideManager.Instance.HideGuide();
			}
		}

		protected void UpdateTeamList(List<int> _sendTeamHero)
		{
			// Clears and refills the caller's list in place with the team's hero ids, in current
			// ListHeroTeamGo order. That order is the sorted slot order, because HeroReposAndAnim
			// sorts the list before this is called.
			_sendTeamHero.Clear();
			for (int i = 0; i < this.ListHeroTeamGo.Count; i++)
			{
				_sendTeamHero.Add(this.ListHeroTeamGo[i].GetComponent<SelectHeroItem>().hero.HeroId);
			}
		}

		private int CompHero(GameObject go1, GameObject go2)
		{
			SelectHeroItem component = go1.GetComponent<SelectHeroItem>();
			SelectHeroItem component2 = go2.GetComponent<SelectHeroItem>();
			if (component != null && component2 != null)
			{
				// The sort key weights Quality over Star over HeroId. For example, quality 2, star
				// 3, id 15 gives 2315, and quality 1, star 5, id 40 gives 1540.
				int num = component.hero.Quality * 1000 + component.hero.Star * 100 + component.hero.HeroId;
				int num2 = component2.hero.Quality * 1000 + component2.hero.Star * 100 + component2.hero.HeroId;
				// Comparing num2 to num reverses the order, so higher keys come first: 2315 sorts
				// before 1540.
				return num2.CompareTo(num);
			}
			return 0;
		}

		protected void HeroReposAndAnim()
		{
			this.ListHeroTeamGo.Sort(new Comparison<GameObject>(this.CompHeroTeam));
			for (int i = 0; i < 5 && i < this.ListHeroTeamGo.Count; i++)
			{
				H1HeroTweener component = this.ListHeroTeamGo[i].GetComponent<H1HeroTweener>();
				// Each tween runs from where the item is now to its slot. A newly added item
				// glides in from its grid position, and the items already on the team shift to
				// their new indices.
				component.from = this.ListHeroTeamGo[i].transform.localPosition;
				component.to = this.TeamPoint[i];
				component.ResetToBeginning();
				component.PlayForward();
			}
			// Refreshes the score after every tweened reposition, covering both adds and removals.
			this.ComScore();
		}

		private int CompHeroTeam(GameObject go1, GameObject go2)
		{
			SelectHeroItem component = go1.GetComponent<SelectHeroItem>();
			SelectHeroItem component2 = go2.GetComponent<SelectHeroItem>();
			if (component != null && component2 != null)
			{
				// Team order is grouped by Position, then by DisplayOrder within the group. For
				// example, position 2 with order 350 gives 20350.
				int num = (int)component.hero.Position * 10000 + component.hero.DisplayOrder;
				int num2 = (int)component2.hero.Position * 10000 + component2.hero.DisplayOrder;
				// Ascending order puts the lowest Position group in slot 0, at x=300.
				return num.CompareTo(num2);
			}
			return 0;
		}

		/// <summary>
		/// Sums fightScore over all team items, including any beyond the fifth slot. An empty team
		/// shows "0".
		/// </summary>
		public void ComScore()
		{
			int num = 0;
			foreach (GameObject current in this.ListHeroTeamGo)
			{
				num += current.GetComponent<SelectHeroItem>().hero.fightScore;
			}
			this.LabState.text = num.ToString();
		}
	}
}
