/*
 * Rebuilds the shared StaticData.nHeroIDList on open: each owned hero gets a pooled item,
 * initialised for its ID and parented under this page, and the ID is appended, so HeroInfoWindow's
 * previous and next buttons cycle through owned heroes in this order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

namespace UI
{
	public class HeroListWindow : Page, IRefreshable, IReposition
	{
	
		public HeroListWindow ()
		{
		}

        private void Start()
        {
        }

		// Update is called once per frame
		private void Update ()
		{
		}


		#region Page override
		protected override void DoOpen ()
		{
			base.DoOpen();
			StaticData.nHeroIDList.Clear();
			foreach (UIHero hero in UIHero.GetAllHeroData())
			{
				if (hero.IsOwned)
				{
					GameObject item = StaticPool.GetPool("HeroListItemPool").Get(hero.HeroId);
					item.GetComponent<HeroListItem_1>().Init(hero.HeroId);
					item.transform.parent = transform;
					StaticData.nHeroIDList.Add(hero.HeroId);
				}
			}
		}

		#endregion

		public void Refresh ()
		{
		}

		public void ForceRefresh ()
		{
		}

		public void Reposition (Vector2 v2ContentSize)
		{
		}

		public IEnumerator Reposition_IEnumerator(Vector2 v2ContentSize)
		{
			// Waits one frame before calling Reposition.
			yield return 0;
			Reposition(v2ContentSize);
		}

		protected override void DoClose()
		{
		}
	}
}
