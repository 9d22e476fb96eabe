/*
 * Base icon with frame and avatar sprites, set by name through Init. The protected tables list
 * sprite names that derived icons can index; most hold six entries and weaponFrame five, and an
 * index past the end throws.
 */
using UnityEngine;

namespace UI {
    public class TemplateIcon : MonoBehaviour {
        public UISprite frame;
        public UISprite avatar;
        protected string[] heroFrame = new string[]
        {
        "UI_hero_kuang_2",
        "UI_hero_kuang_2",
        "UI_hero_kuang_4",
        "UI_hero_kuang_7",
        "UI_hero_kuang_8",
        "UI_hero_kuang_9"
        };
        protected string[] weaponFrame = new string[]
        {
        "UI_weapon_kuang_1",
        "UI_weapon_kuang_2",
        "UI_weapon_kuang_3",
        "UI_weapon_kuang_4",
        "UI_weapon_kuang_5"
        };
        protected string[] starFrame = new string[]
        {
        string.Empty,
        string.Empty,
        string.Empty,
        "UI_weapon_blue",
        "UI_weapon_pink",
        "UI_weapon_orange"
        };
        protected string[] starIcon = new string[]
        {
        string.Empty,
        string.Empty,
        string.Empty,
        "UI_weapon_blue",
        "UI_weapon_pink",
        "UI_weapon_orange"
        };
        protected string[] starArrow = new string[]
        {
        string.Empty,
        string.Empty,
        "UI_weapon_blue",
        "UI_weapon_pink",
        "UI_weapon_orange",
        "UI_weapon_orange"
        };

        void Start ()
        {
            
        }

        void Update ()
        {
            
        }

        /// <summary>
        /// Names are applied as given and must exist in each sprite's current atlas.
        /// </summary>
        public void Init(string frame, string icon)
        {
            this.frame.spriteName = frame;
            this.avatar.spriteName = icon;
        }
    }
}
