/*
 * Draws a character portrait: avatar sprite, quality frame and a centered row of stars. Each Init
 * picks the hero or item atlas and then sets icon, frame and stars through the same helpers. Stars
 * use starPrefab as the first star and clone the rest, rebuilding the clones on every call.
 */
using UnityEngine;
using System.Collections.Generic;

namespace UI
{
    public class PortraitIcon : MonoBehaviour
    {
        public UISprite avatar;
        public UISprite frame;
        public UISprite starPrefab;
        public UILabel label;
        public UIAtlas hero_atlas;
        public UIAtlas item_atlas;
        public List<GameObject> starList = new List<GameObject>();
        public float starWidth = 15f;

        public void Init(Battle.CharactorData hd)
        {
            // Uses the hero atlas for known heroes and for base_charactor 2001 to 2010, the item
            // atlas otherwise.
            if (StaticData.allHeros.ContainsKey(hd.base_charactor) || (
                hd.base_charactor > 2000 && hd.base_charactor <= 2010))
                avatar.atlas = hero_atlas;
            else
                avatar.atlas = item_atlas;
            SetIcon(hd.icon);
            SetFrame(hd.quality);
            SetStars(hd.num_star);
        }

        public void Init(SimpleHeroInfo hd)
        {
            if (!hd.isSoul)
                avatar.atlas = hero_atlas;
            else
                avatar.atlas = item_atlas;
            SetIcon(hd.avatar);
            SetFrame(hd.quality);
            SetStars(hd.star);
        }

        public void SetName(string name)
        {
            label.gameObject.SetActive(true);
            label.text = name;
        }

        public void Init(string icon, string frame)
        {
            SetIcon(icon);
            // frame must be a whole number, or int.Parse throws.
            SetFrame(int.Parse(frame));
            SetStars(1);
        }

        private void SetIcon(string icon)
        {
            avatar.spriteName = icon;
        }

        private void SetFrame(int f)
        {
            this.frame.spriteName = "UI_hero_kuang_" + f;
        }

        private void SetStars(int n)
        {
            starPrefab.spriteName = "UI_star_01_liang";
            // Removes clones from the previous call before building the new row.
            foreach(GameObject g in starList)
            {
                GameObject.Destroy(g);
            }
            starList.Clear();
            if(n == 0)
            {
                starPrefab.gameObject.SetActive(false);
            }
            else
            {
                starPrefab.gameObject.SetActive(true);
            }
            Vector3 sp = new Vector3(0f, starPrefab.transform.localPosition.y, starPrefab.transform.localPosition.z);
            // Centers the row: with n 3 and starWidth 15 the prefab sits at x -15 and the clones
            // at 0 and 15.
            starPrefab.transform.localPosition = sp - new Vector3(starWidth * (n - 1) * 0.5f, 0f, 0f);

            for (int i = 1; i < n; i++)
            {
                UISprite star = (Instantiate(starPrefab) as UISprite);
                star.transform.parent = gameObject.transform;
                star.transform.localScale = starPrefab.transform.localScale;
                star.transform.localPosition = starPrefab.transform.localPosition + new Vector3(starWidth * i, 0f, 0f);
                // Each clone draws above the one before it.
                star.depth += i;
                starList.Add(star.gameObject);
            }
           
        }
    }
}
