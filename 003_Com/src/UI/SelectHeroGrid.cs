/*
 * Sorts grid children by HeroListCell weight, highest first, so every child needs a HeroListCell.
 * The total height counts two children per row regardless of maxPerLine: 5 children give 3 rows.
 */
using UnityEngine;
using System;

namespace UI
{
    public class SelectHeroGrid : UIGrid
    {
        protected override void Sort(BetterList<Transform> list)
        {
            list.Sort(SortByWeight);

        }

        private int SortByWeight(Transform a, Transform b)
        {
            float x = a.GetComponent<HeroListCell>().GetSortWeight();
            float y = b.GetComponent<HeroListCell>().GetSortWeight();
            return y.CompareTo(x);
        }

        public float GetTotalWidth()
        {
            return cellWidth * maxPerLine;
        }

        public float GetTotalHeight()
        {
            if (gameObject.transform.childCount % 2 == 0)
            {
                return gameObject.transform.childCount / 2 * cellHeight;
            }
            else
            {
                return (gameObject.transform.childCount / 2 + 1) * cellHeight;
            }
        }
    }
}
