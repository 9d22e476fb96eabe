/*
 * Member management list. Every time it is enabled it destroys the previous rows and builds one
 * MemberControllerItem per union member. Clicking another player's row loads that member into the
 * sub-window and opens it.
 */
using UnityEngine;

namespace UI
{
	public class MemberController : MonoBehaviour
	{
        public GameObject txtTitle;
        public SimpleGrid memberGrid;
        public GameObject memberControllerSubWindow;

        public GameObject memberControllerItem;

		// Use this for initialization
        void Start()
        {
            txtTitle.GetComponent<UILabel>().text = LanguageTools.GetText(4224);
		}
		
		// Update is called once per frame
		void Update () 
        {
		
		}

        /// <summary>
        /// Refreshing on enable keeps the list current whenever GroupMainWindow activates it; the
        /// sub-window also calls Refresh directly after most actions.
        /// </summary>
        void OnEnable()
        {
            Refresh();
        }

        public void Refresh()
        {
            //清空列表
            foreach (GameObject GO in memberGrid.childList)
            {
                Destroy(GO);
            }
            memberGrid.childList.Clear();
            //重建列表
            foreach (UIUnionMember member in StaticData.unionData.MyUnionMemberList)
            {
                GameObject memberGameObject = Instantiate(memberControllerItem) as GameObject;
                // The player's own row gets a null callback, so MemberControllerItem.OnClick
                // ignores clicks on it and the management actions cannot be opened for the
                // player's own entry.
                if (member.PlayerId != StaticData.userData.PlayerId)
                {
                    memberGameObject.GetComponent<MemberControllerItem>().Init(member, OnItemClick);
                }
                else
                {
                    memberGameObject.GetComponent<MemberControllerItem>().Init(member, null);
                }
                
                memberGameObject.transform.parent = memberGrid.transform;
                memberGameObject.transform.localPosition = Vector3.zero;
                memberGameObject.transform.localScale = Vector3.one;
                memberGrid.AddChild(memberGameObject);
            }
        }

        public void OnCloseBtnClick()
        {
            gameObject.SetActive(false);
        }

        public void OnItemClick(GameObject go)
        {
            memberControllerSubWindow.GetComponent<MemberControllerSubWindow>().Init(go.GetComponent<MemberControllerItem>().UIUnionMember);
            memberControllerSubWindow.SetActive(true);
            
        }
	}
}
