/*
 * Emblem picker shared by the create and settings forms. Show remembers the caller's icon object,
 * rebuilds the grid from every EQUIPMENT-type entry in StaticData.allEquipments sorted by id, and
 * opens. Picking an item copies its sprite onto the remembered icon and writes the equipment id
 * into that icon's name, which the forms later parse with Convert.ToInt32.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace UI
{
	public class GroupHeadChoseWindow : MonoBehaviour
	{
        public SimpleGrid simpleGrid;
        public GameObject iconItem;
        private GameObject targetGameObject;

        // Use this for initialization
        void Start()
        {

        }

        // Update is called once per frame
        void Update()
        {

        }

        public void Show(GameObject target)
        {
            targetGameObject = target;
            Refresh();
            gameObject.SetActive(true);
        }

        private void Refresh()
        {
            // Old items are destroyed and the grid's list is cleared first, so repeated Show calls
            // do not stack duplicate icons.
            foreach (GameObject obj in simpleGrid.childList)
            {
                Destroy(obj);
            }
            simpleGrid.childList.Clear();

            List<GameObject> iconList = new List<GameObject>();
            foreach (UIEquipment icon in StaticData.allEquipments)
            {
                if(icon.type == EquipmentType.EQUIPMENT)
                {
                    GameObject iconGo = Instantiate(iconItem) as GameObject;
                    iconGo.transform.localPosition = Vector3.zero;
                    iconGo.transform.localScale = Vector3.one;
                    iconGo.GetComponent<TemplateIcon>().Init("UI_hero_kuang_1", icon.Icon);
                    // The equipment id is stored as the object name; both the sort below and
                    // OnIconClick read it back from there.
                    iconGo.name = icon.ID.ToString();
                    iconGo.SetActive(true);
                    iconList.Add(iconGo);
                }
            }

            //升序排序
            for(int i=0;i<iconList.Count;i++)
            {
                for (int j = i; j < iconList.Count; j++)
                {
                    int icon1 = Convert.ToInt32(iconList[i].name);
                    int icon2 = Convert.ToInt32(iconList[j].name);
                    if (icon1 > icon2)
                    {
                        GameObject go = iconList[i];
                        iconList[i] = iconList[j];
                        iconList[j] = go;
                    }
                }
            }

            foreach(GameObject go in iconList)
            {
                simpleGrid.AddChild(go);
            }

            
        }

        public void OnCloseBtnClick()
        {
            gameObject.SetActive(false);
        }

        public void OnIconClick(GameObject target)
        {
            int id = Convert.ToInt32(target.name);
            targetGameObject.GetComponent<TemplateIcon>().Init("UI_hero_kuang_1", UIEquipment.GetEquipById(id).Icon);
            targetGameObject.name = id.ToString();
            gameObject.SetActive(false);
        }
	}

}
