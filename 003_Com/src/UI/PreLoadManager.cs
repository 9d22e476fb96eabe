/*
 * Builds hero list items and equipment bag cells ahead of use and pushes them into named
 * StaticPool pools keyed by id. The bulk loaders run as coroutines on the scene's PreLoadManager
 * component and create one object per frame. StaticData.PreLoadTotal counts outstanding work. Each
 * handler raises it by the item count plus one before starting, and the coroutine lowers it once
 * per item and once more when done. The counter therefore returns to its earlier value only after
 * the last item.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace UI
{
    public class PreLoadManager : MonoBehaviour
    {
        /// <summary>
        /// Static methods need a scene instance to host their coroutines; this finds it through the
        /// PreLoadManager tag and fails if no active object carries that tag.
        /// </summary>
        public static PreLoadManager GetInstance()
        {
            GameObject obj = GameObject.FindWithTag("PreLoadManager");
            return obj.GetComponent<PreLoadManager>();
        }

        /// <summary>
        /// preload 指定一个英雄的 legacy and final
        /// </summary>
        public static void PreLoadHeroListItem(int heroId, GameObject goLegacy, GameObject goFinal)
        {
            UIHero data = UIHero.GetHeroById(heroId);

            GameObject go = null;
            // Elite heroes get the first prefab argument with HeroListItem_1, and all others
            // get the second prefab with HeroListItem_2.
            if (data.isElite)
            {
                go = Instantiate(goLegacy) as GameObject;
                go.GetComponent<HeroListItem_1>().Init(data.HeroId);
            }
            else
            {
                go = Instantiate(goFinal) as GameObject;
                go.GetComponent<HeroListItem_2>().Init(data.HeroId);
            }

            go.name = data.HeroId.ToString();          
            // Pooled under HeroId, the same value the GameObject name carries.
            StaticPool.GetPool("HeroListItemPool").Push(data.HeroId, go);
        }

       

        /// <summary>
        /// Does the same per-hero work as PreLoadHeroListItem, but yield return null spreads it
        /// over one hero per frame.
        /// </summary>
        public static IEnumerator _PreLoadAllHeroListItems(GameObject goLegacy, GameObject goFinal)
        {
            foreach (UIHero v in UIHero.GetAllHeroData())
            {
                GameObject go = null;
                if (v.isElite)
                {
                    go = Instantiate(goLegacy) as GameObject;
                    go.GetComponent<HeroListItem_1>().Init(v.HeroId);
                }
                else
                {
                    go = Instantiate(goFinal) as GameObject;
                    go.GetComponent<HeroListItem_2>().Init(v.HeroId);
                }
                
                go.name = v.HeroId.ToString();
                StaticPool.GetPool("HeroListItemPool").Push(v.HeroId, go);
                StaticData.PreLoadTotal--;
                yield return null;
            }           
            // This extra decrement balances the plus one that PreLoadAllHeroListItems adds on top
            // of the hero count.
            StaticData.PreLoadTotal--;
        }

        /// <summary>
        /// 预加载所有英雄
        /// </summary>
        public static void PreLoadAllHeroListItems(object stackParam)
        {
            // The counter is raised before the coroutine starts, so the pending work shows at
            // once. With 3 heroes it rises by 4, falls by 1 on each of three frames, and falls by
            // the last 1 after the loop.
            StaticData.PreLoadTotal++;
            StaticData.PreLoadTotal += UIHero.GetAllHeroData().Size;

            // Both prefabs are loaded once here and cloned per hero inside the coroutine.
            GameObject goLegacy = Resources.Load("PreLoadObject/HeroListItem_1") as GameObject;
            GameObject goFinal = Resources.Load("PreLoadObject/HeroListItem_2") as GameObject;

            PreLoadManager.GetInstance().StartCoroutine(_PreLoadAllHeroListItems(goLegacy, goFinal));
        }



        public static void OnPreLoadEquipmentHandler(object stackParam)
        {
            StaticData.PreLoadTotal++;
            StaticData.PreLoadTotal += StaticData.allEquipments.Size;
            PreLoadEquipment();
        }

        /// <summary>
        /// Does not raise PreLoadTotal itself, while the coroutine still lowers it by the item
        /// count plus one; OnPreLoadEquipmentHandler raises it by that amount before calling here.
        /// </summary>
        public static void PreLoadEquipment()
        {
            PreLoadManager.GetInstance().StartCoroutine(_PreLoadEquipment());
        }

        public static IEnumerator _PreLoadEquipment()
        {
            StaticPool pool = StaticPool.GetPool("BagItemCellPool");
            GameObject go = Resources.Load("PreLoadObject/Equipment") as GameObject;
            foreach (UIEquipment ueq in StaticData.allEquipments)
            {
                // Each cell is a fresh clone of the single Equipment prefab loaded above,
                // initialised as an EQUIP goods item.
                BagItemCell item = (Instantiate(go) as GameObject).GetComponent<BagItemCell>();
                item.Init(ueq, BagList.GoodsType.EQUIP);
                // Keyed by ueq.ID, so equipment entries sharing that id share one pool key.
                pool.Push(ueq.ID, item.gameObject);
                StaticData.PreLoadTotal--;
                yield return null;
            }
            StaticData.PreLoadTotal--;
        }
    }
}
