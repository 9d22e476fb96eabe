/*
 * Fills one server-list row from a ConfigZone. It picks a state text and an NGUI colour prefix
 * from the zone's running, new and hot flags, then puts the same prefix on the name and zone
 * labels so the whole row shares one colour.
 */
namespace Com.Cyvenex.H1.Login
{
using UnityEngine;
using Com.Cyvenex.H1.DbModel;

	public class ServerListItemUI : MonoBehaviour
	{
		public UILabel ServerNameInfo;
		public UILabel LastLoginRoleName;
		public UILabel ServerStateInfo;

		public void InitItem(ConfigZone data)
		{
			string colorString = string.Empty;
			// Running is checked first, so a stopped zone gets the stopped prefix and text 2904
			// even if it is also flagged new or hot.
			if (data.IsRunning)
			{
				if (data.IsNew)
				{
					colorString = "[32850a]";
					ServerStateInfo.text = colorString + LanguageTools.GetText(2902);
				}
				else if(data.IsHot)
				{
					colorString = "[ff0000]";
					ServerStateInfo.text = colorString + LanguageTools.GetText(2903);
				}
				else
				{
					colorString = "[e6e600]";
					ServerStateInfo.text = colorString + LanguageTools.GetText(2905);
				}
			}
			else
			{
				colorString = "[808080]";
				ServerStateInfo.text = colorString + LanguageTools.GetText(2904);
			}

			// Text 2900 is used as a format string with the zone ID as its only argument.
			ServerNameInfo.text = colorString + string.Format(LanguageTools.GetText(2900), data.ZoneId);
			LastLoginRoleName.text = colorString + data.ZoneName;
		}
	}
}
