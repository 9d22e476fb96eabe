/*
 * Row in the union main window's member list, showing the head sprite, contribution, name and
 * role. Its worship button passes this row's GameObject to the callback given in Init.
 */
using UnityEngine;

namespace UI
{
	public class MemberListItem : MonoBehaviour
	{
        public GameObject Icon;
        public GameObject Contribution;
        public GameObject txtPosition;
        public GameObject txtOfficer;
        public GameObject btnWorship;
        public GameObject txtWorshipWord;
        private UIEventListener.VoidDelegate onClickDelegate;
        private UIUnionMember unionMember;

        /// <summary>
        /// roleId returns the member's PlayerId; GroupMainWindow reads it to open the worship
        /// window for this member.
        /// </summary>
        public long roleId
        {
            get { return unionMember.PlayerId; }
        }

        /// <summary>
        /// GroupMainWindow sorts the rows by this contribution value.
        /// </summary>
        public int contribution
        {
            get { return unionMember.Contribution; }
        }

        // Use this for initialization
        void Start()
        {
            txtWorshipWord.GetComponent<UILabel>().text = LanguageTools.GetText(4222);
        }

        // Update is called once per frame
        void Update()
        {

        }

        public void Init(UIUnionMember member,UIEventListener.VoidDelegate callBack )
        {
            unionMember = member;
            onClickDelegate = callBack;
            Refresh();
        }

        public void Refresh()
        {
            Icon.GetComponent<UISprite>().spriteName = unionMember.PlayerHead;
            Contribution.GetComponent<UILabel>().text = unionMember.Contribution.ToString();
            txtOfficer.GetComponent<UILabel>().text = unionMember.PlayerName;

            // Roles 0 and 1 show their RoleName; other roles get an empty label.
            if (unionMember.Roles == 0 || unionMember.Roles == 1)
            {
                
                txtPosition.GetComponent<UILabel>().text = unionMember.RoleName;
            }
            else
            {
                
                txtPosition.GetComponent<UILabel>().text = string.Empty;
            }

            // The worship button appears only when this member's contribution is at least 5 above
            // the viewing player's own. For example, 12 against 7 shows it, and 11 against 7 hides
            // it.
            if(unionMember.Contribution - StaticData.unionData.MyUnionMemberData.Contribution >= 5)
            {
                btnWorship.SetActive(true);
            }
            else
            {
                btnWorship.SetActive(false);
            }
            
        }

        public void OnWorShipButtonClick()
        {
            onClickDelegate(gameObject);
        }
	}
}
