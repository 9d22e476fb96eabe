/*
 * Shows one of three detail panels for a hero, item or skill near a given point. Instance is found
 * lazily on the object tagged PageManager, adding the component if it is absent. Each panel is
 * loaded from Resources under UI/Desc on first use, unless assigned in the inspector, and reused
 * afterwards. Each Call method positions its panel, fills it and records it as the current panel
 * for HideDesc.
 */
using System;
using UnityEngine;

namespace UI
{
	public class DescManager : MonoBehaviour {
        public static DescManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    GameObject go = GameObject.FindWithTag("PageManager");
                    _instance = go.GetComponent<DescManager>();
                    if (_instance == null)
                    {
                        _instance = go.AddComponent<DescManager>();
                    }
                }
                return _instance;
            }
        }
        private static DescManager _instance;

        [SerializeField]
        private GameObject _heroDesc;
        [SerializeField]
        private GameObject _itemDesc;
        [SerializeField]
        private GameObject _skillDesc;
        [SerializeField]
        private GameObject _curPanel;

        private void Init() 
	    {
            _heroDesc = null;
            _itemDesc = null;
            _skillDesc = null;
            _curPanel = null;
		}

        public void CallHeroDesc(Transform trans, Vector3 vector, object target)
        {
            // target must be a SimpleHeroInfo, or the cast throws.
            SimpleHeroInfo simpleHero = (SimpleHeroInfo)target;
            if (_heroDesc == null)
            {
                _heroDesc = GetResources("HeroDesc");
                _heroDesc.transform.parent = transform;
                _heroDesc.transform.localScale = Vector3.one;
            }
            // Parenting to trans first makes vector an offset in trans's space; assigning parent
            // keeps the world position, so moving the panel back under the manager leaves it at
            // that point.
            _heroDesc.transform.parent = trans;
            _heroDesc.transform.localPosition = vector;
            _heroDesc.transform.parent = _instance.transform;
            _heroDesc.transform.localScale = Vector3.one;

            HeroDesc hd = _heroDesc.GetComponent<HeroDesc>();
            if (hd != null)
            {
                hd.Init(simpleHero);
            }
            _heroDesc.SetActive(true);
            _curPanel = _heroDesc;
        }

        public void CallItemDesc(Transform trans, Vector3 vector, object target)
        {
            // target must be a UIEquipment, or the cast throws.
            UIEquipment item = (UIEquipment)target;
            if (_itemDesc == null)
            {
                _itemDesc = GetResources("ItemDesc");
                _itemDesc.transform.parent = transform;
                _itemDesc.transform.localScale = Vector3.one;
            }
            _itemDesc.transform.parent = trans;
            _itemDesc.transform.localPosition = vector;
            _itemDesc.transform.parent = _instance.transform;
            _itemDesc.transform.localScale = Vector3.one;

            ItemDesc id = _itemDesc.GetComponent<ItemDesc>();
            if (id != null)
            {
                id.Init(item);
            }
            _itemDesc.SetActive(true);
            _curPanel = _itemDesc;
        }

        public void CallSkillDesc(Transform trans, Vector3 vector, string target)
        {
            if (_skillDesc == null)
            {
                _skillDesc = GetResources("SkillDesc");
                _skillDesc.transform.parent = transform;
                _skillDesc.transform.localScale = Vector3.one;
            }
            _skillDesc.transform.parent = trans;
            _skillDesc.transform.localPosition = vector;
            _skillDesc.transform.parent = _instance.transform;
            _skillDesc.transform.localScale = Vector3.one;
            _skillDesc.GetComponent<SkillDetail>().Init(target);
            _skillDesc.SetActive(true);
            _curPanel = _skillDesc;
        }

	    /// <summary>
	    /// Hides only the most recently shown panel.
	    /// </summary>
	    public void HideDesc()
	    {
            if (_curPanel != null)
            {
                _curPanel.SetActive(false);
            }
	    }


	    /// <summary>
	    /// Returns null if no asset exists at UI/Desc/ plus path.
	    /// </summary>
	    private GameObject GetResources(string path)
	    {
            string resourcePath = "UI/Desc/";
            Debug.Log(resourcePath+path);
            UnityEngine.Object o = Resources.Load(resourcePath+path);
            Debug.Log(o);
            if (o != null)
	        {
                GameObject instantiate = Instantiate(o) as GameObject;
	            return instantiate;
	        }
	        return null;
	    }
	}
}
