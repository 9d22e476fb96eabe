using UnityEngine;

namespace UI
{
    /// <summary>
    /// Name plate beside the hero art: the name, the quality frame and the vocation icon, each
    /// sprite picked by index from the lists wired in the view.
    /// </summary>
    public class HeroNameFrame : MonoBehaviour
    {
        public UILabel nameLabel;
        public UISprite frame;
        public UISprite vocation;
        public string[] frameSprites;
        public string[] vocationSprites;

        public void Init(string heroName, AttributeType vocationId, int quality, bool showQuality, bool showVocation)
        {
            nameLabel.text = heroName;
            frame.gameObject.SetActive(showQuality);
            if (showQuality)
            {
                frame.spriteName = frameSprites[quality];
            }
            vocation.gameObject.SetActive(showVocation);
            if (showVocation)
            {
                vocation.spriteName = vocationSprites[(int)vocationId];
            }
        }
    }
}
