using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace UI
{
    public class PreLoadManager : MonoBehaviour
    {
        public static PreLoadManager GetInstance()
        {
            // Needs an active object tagged PreLoadManager, otherwise FindWithTag returns null and
            // this line throws. The lookup runs on every call.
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
            // Final-stage heroes get the first prefab argument with HeroListItem_1, and all others
            // get the second prefab with HeroListItem_2.
            if (data.isFinalStage)
            {
                go = Instantiate(goLegacy) as GameObject;
                go.GetComponent<HeroListItem_1>().Init(data.data_id);
            }
            else
            {
                go = Instantiate(goFinal) as GameObject;
                go.GetComponent<HeroListItem_2>().Init(data.data_id);
            }

            go.name = data.data_id.ToString();          
            // Pooled under data_id, the same value the GameObject name carries.
            StaticPool.GetPool("HeroListItemPool").Push(data.data_id, go);
        }

       

        public static IEnumerator _PreLoadAllHeroListItems(GameObject goLegacy, GameObject goFinal)
        {
            foreach (UIHero v in UIHero.GetAllHeroData())
            {
                GameObject go = null;
                if (v.isFinalStage)
                {
                    go = Instantiate(goLegacy) as GameObject;
                    go.GetComponent<HeroListItem_1>().Init(v.data_id);
                }
                else
                {
                    go = Instantiate(goFinal) as GameObject;
                    go.GetComponent<HeroListItem_2>().Init(v.data_id);
                }
                
                go.name = v.data_id.ToString();
                StaticPool.GetPool("HeroListItemPool").Push(v.data_id, go);
                // Builds one item per frame, so a large roster is spread out instead of stalling a
                // single frame.
                yield return null;
            }           
        }

        /// <summary>
        /// 预加载所有英雄
        /// </summary>
        public static void PreLoadAllHeroListItems(object stackParam)
        {
            // Adds one plus one per hero, so 40 heroes raise the total by 41. The hero count is
            // read here, before the coroutine walks the list.
            StaticData.PreLoadTotal++;
            StaticData.PreLoadTotal += UIHero.GetAllHeroData().Count;

            GameObject goLegacy = Resources.Load("PreLoadObject/HeroListItem_1") as GameObject;
            GameObject goFinal = Resources.Load("PreLoadObject/HeroListItem_2") as GameObject;

            // The coroutine runs on the PreLoadManager object and stops if that object is disabled
            // or destroyed.
            PreLoadManager.GetInstance().StartCoroutine(_PreLoadAllHeroListItems(goLegacy, goFinal));
        }



        public static void OnPreLoadEquipmentHandler(object stackParam)
        {
            StaticData.PreLoadTotal++;
            // Adds one plus one per equipment entry, read before the coroutine starts.
            StaticData.PreLoadTotal += StaticData.equipments.Count;
            PreLoadEquipment();
        }

        public static void PreLoadEquipment()
        {
            PreLoadManager.GetInstance().StartCoroutine(_PreLoadEquipment());
        }

        public static IEnumerator _PreLoadEquipment()
        {
            StaticPool pool = StaticPool.GetPool("BagItemCellPool");
            GameObject go = Resources.Load("PreLoadObject/Equipment") as GameObject;
            foreach (UIEquipment ueq in StaticData.equipments)
            {
                BagItemCell item = (Instantiate(go) as GameObject).GetComponent<BagItemCell>();
                item.Init(ueq, BagType.EQUIP);
                // Keyed by ueq.mBase.data_id, so equipment entries sharing that id share one pool
                // key.
                pool.Push(ueq.mBase.data_id, item.gameObject);
                yield return null;
            }
        }
    }
}
