/*
 * One row in the member management list. Init stores the member and the click callback, then draws
 * the head sprite, contribution, name, role label and last-offline text. OnClick forwards to the
 * callback only when one was given.
 */
using UnityEngine;
using System;

namespace UI
{
	public class MemberControllerItem : MonoBehaviour
	{
        public GameObject Icon;
        public GameObject name;
        public GameObject Contribution;
        public GameObject txtPosition;
        public GameObject lastTime;
        public GameObject lastTimeTitle;
        public UIEventListener.VoidDelegate onClickDelegate;
        private UIUnionMember uiUnionMember;

        public UIUnionMember UIUnionMember
        {
            get { return uiUnionMember; }
        }

		// Use this for initialization
        void Start()
        {
            lastTimeTitle.GetComponent<UILabel>().text = LanguageTools.GetText(4238);
		}
		
		// Update is called once per frame
		void Update () {
		
		}

        public void Init(UIUnionMember member,UIEventListener.VoidDelegate voidDelegate)
        {
            uiUnionMember = member;
            onClickDelegate = voidDelegate;
            Refresh();
        }

        public void Refresh()
        {
            Icon.GetComponent<UISprite>().spriteName = uiUnionMember.PlayerHead ;
            Contribution.GetComponent<UILabel>().text = uiUnionMember.Contribution.ToString();
            name.GetComponent<UILabel>().text = uiUnionMember.PlayerName;
            // Only roles 0 and 1 show a role label; any other role hides it.
            if (uiUnionMember.Roles == 0 || uiUnionMember.Roles == 1)
            {
                txtPosition.SetActive(true);
                txtPosition.GetComponent<UILabel>().text = uiUnionMember.RoleName;
            }
            else
            {
                txtPosition.SetActive(false);
            }

            
            DateTime currentTime = ServerTimerTool.ServerTime;
            DateTime lastOfflineTime = ServerTimerTool.Java2CSTime(uiUnionMember.LastOfflineTime);
            TimeSpan ts = currentTime - lastOfflineTime;
            string timeString = string.Empty;
            // minutes is the time elapsed since midnight of the current server day, so a gap no
            // longer than that means the member went offline today.
            int minutes = currentTime.Hour * 60 + currentTime.Minute;
            // For example, at 14:30 (870 minutes) a member offline since 11:00 has a 210-minute
            // gap and shows the clock time via text 4239. A member offline for 50 hours shows 2
            // days via text 4240, since ts.Days counts whole days only.
            if (ts.TotalMinutes <= minutes)
            {
                timeString =string.Format( LanguageTools.GetText(4239),lastOfflineTime.Hour,lastOfflineTime.Minute);
            }
            else
            {
                timeString = string.Format(LanguageTools.GetText(4240), ts.Days);
            }
            lastTime.GetComponent<UILabel>().text = timeString;
        }

        public void OnClick()
        {
            if (onClickDelegate != null)
            {
                onClickDelegate(gameObject);
            }
        }
	}
}
