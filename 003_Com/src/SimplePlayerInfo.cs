using UnityEngine;
using UI;

/// <summary>
/// Shows the head, name and VIP level from a SimplePlayerInfoData; nothing sets its vip, so the
/// VIP level shows 0.
/// </summary>
public class SimplePlayerInfo : MonoBehaviour
{
    public UISprite head;
    public UILabel vip;
    public UILabel nameLabel;

    public void ShowPlayerInfo(SimplePlayerInfoData info)
    {
        head.spriteName = info.curHeroName;
        nameLabel.text = info.playerName;
        vip.text = info.vip.ToString();
    }
}
