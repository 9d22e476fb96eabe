/*
 * Shows a pooled floating battle label above a character: text, a signed number or a picture word.
 * Each Set or Show call activates either the label or the sprite, places the object above the
 * target at its position plus its height, chooses a font and an animation state, and then hands
 * the object back to ObjectPoolManager with a 1.5 delay. The object is reused, so anything a call
 * does not set, such as the font or the scale, stays as an earlier call left it.
 */
using UnityEngine;
namespace Battle
{
    public class WordsTip : MonoBehaviour
    {
        /// <summary>
        /// Show1 to Show7 are Animator state names that SetText and SetNumber pass to animate.Play.
        /// </summary>
        const string Show1 = "bloodDamage";
        const string Show2 = "angerAugment";
        const string Show3 = "bloodAugment";
        const string Show4 = "Blue Txt Tip";
        const string Show5 = "Green Txt Tip";
        const string Show6 = "Red Txt Tip";
        const string Show7 = "Yellow Txt Tip";

        public const string Atlas_wmz = "UI_wmz";
        public const string Atlas_shanbi = "UI_shanbi";
        public const string Atlas_miss = "UI_cm";
        public const string Atlas_ngms = "UI_ngms";
        public const string Atlas_wgms = "UI_wgms";

        /// <summary>
        /// Damage uses fontBlue, anger uses fontRed and healing numbers use fontYellow; the other
        /// text types keep whatever font the label last had.
        /// </summary>
        public UIFont fontRed;
        public UIFont fontYellow;
        public UIFont fontBlue;

        public Animator animate;
        public UILabel showWords;
        public UISprite showPicSprite;
        public ShowType showType;

        /// <summary>
        /// Text sits 40 units above the target's height, 10 units lower than numbers and picture
        /// words.
        /// </summary>
        public void SetText( string text, ShowType _type, BattleCharactor _target )
        {
            showWords.gameObject.SetActive( true );
            showPicSprite.gameObject.SetActive( false );
            // The scale is reset because an earlier SetNumber call on this pooled object may have
            // left it at 1.5.
            transform.localScale = Vector3.one;
            Vector3 pos = _target.pPosition;
            pos.y += _target.pHeight + 40;
            transform.localPosition = pos;
            showWords.text = text;

            // AUGMENT and the four tip types only change the animation; a type with no case plays
            // no animation, but the text is still shown and returned to the pool.
            switch (_type) {
                case ShowType.DAMAGE:
                    showWords.font = fontBlue;
                    animate.Play( Show1 );
                    break;
                case ShowType.AUGMENT:
                    animate.Play( Show3 );
                    break;
                case ShowType.ANGER:
                    showWords.font = fontRed;
                    animate.Play( Show2 );
                    break;
                case ShowType.BLUETIP:
                    animate.Play( Show4 );
                    break;
                case ShowType.GREENTIP:
                    animate.Play( Show5 );
                    break;
                case ShowType.REDTIP:
                    animate.Play( Show6 );
                    break;
                case ShowType.YELLOWTIP:
                    animate.Play( Show7 );
                    break;
                default:
                    break;
            }
            ObjectPoolManager.Unspawn( gameObject, 1.5f );
        }

        /// <summary>
        /// Healing shows a plus sign in the yellow font, and damage shows a minus sign in the blue
        /// font. For example, _num 120 with _isDamage true gives "-120" and the bloodDamage state;
        /// with false it gives "+120" and bloodAugment.
        /// </summary>
        public void SetNumber( int _num,bool highscale,bool _isDamage ,BattleCharactor _target)
        {
            showWords.gameObject.SetActive( true );
            showPicSprite.gameObject.SetActive( false );

            Vector3 pos = _target.pPosition;
            pos.y += _target.pHeight + 50;
            transform.localPosition = pos;

            // highscale enlarges x and y to 1.5 and leaves z at 1.
            if (highscale) {
                transform.localScale = new Vector3( 1.5f, 1.5f, 1 );
            } else {
                transform.localScale = Vector3.one;
            }

            if (!_isDamage) {
                showWords.text = "+" + _num;
                showWords.font = fontYellow;
                animate.Play( Show3 );
            } else {
                showWords.font = fontBlue;
                showWords.text = "-" + _num;
                animate.Play( Show1 );
            }
            ObjectPoolManager.Unspawn( gameObject, 1.5f );
        }

        /// <summary>
        /// str is used directly as the sprite name, and the sprite is resized to its native pixel
        /// size. The scale is not set here, so it keeps its value from the last use.
        /// </summary>
        public void ShowPicWord( string str, BattleCharactor _target )
        {
            Vector3 pos = _target.pPosition;
            pos.y += _target.pHeight + 50;
            transform.localPosition = pos;

            showWords.gameObject.SetActive( false );
            showPicSprite.gameObject.SetActive( true );
            showPicSprite.spriteName = str;
            showPicSprite.MakePixelPerfect();
            // The sprite's legacy Animation component plays its default clip.
            showPicSprite.animation.Play();
            ObjectPoolManager.Unspawn( gameObject, 1.5f );
        }

        /// <summary>
        /// The order of the members fixes their integer values; SetText matches on the names only.
        /// </summary>
        public enum ShowType
        {
            DAMAGE,
            AUGMENT,
            ANGER,
            BLUETIP,
            REDTIP,
            YELLOWTIP,
            GREENTIP
        }
    }
}
