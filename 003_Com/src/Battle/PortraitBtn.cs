/*
 * Portrait button tied to one BattleCharactor. Update polls the character every frame: the sliders
 * follow current HP and energy, a death mark shows while pForceEnd is set, and the danger mark
 * flashes at low HP. CheckSkillEnable lights the frame and collider while the ultimate is ready
 * and manual control isn't claimed. A click claims manual control, which turns the button off on
 * the next poll. It also plays a press effect that OverDisable hides later through Invoke.
 */
using UnityEngine;
using UI;
using pumpkin.swf;

namespace Battle
{
    public class PortraitBtn : MonoBehaviour
    {
        public PortraitIcon icon;
        BattleCharactor charData;
        public GameObject frame;  //框
        public GameObject selectMark;
        public GameObject dangerousMark;
        public GameObject deathMark;

        public SmoothSlider hpSlider;
        public SmoothSlider energySlider;

        public BoxCollider boxTrigger;
        public TweenColor tween;

        public AudioClip effect;
        public MovieClipBehaviour canSkillEffect; //可释放技能的效果
        public MovieClipBehaviour skillButtonEffect;

        bool isSkillEnable = false;
        /// <summary>
        /// Compared against hpSlider.sliderV, so this only marks danger if the slider holds a 0
        /// to 1 fraction; 0.2 means at or below 20 percent.
        /// </summary>
        float dangerousRate = 0.2f;

        public void Init(BattleCharactor p)
        {
            charData = p;
            icon.Init(p.pCharactorData);
            hpSlider.Init(p.pCurrentHP, p.pMaxHP);
            energySlider.Init(p.pEnergy, p.pMaxEnergy);

            canSkillEffect.gameObject.SetActive(false);
            skillButtonEffect.gameObject.SetActive(false);
        }

        /// <summary>
        /// Runs every frame from CheckSkillEnable. isSkillEnable makes the sound, the ready effect
        /// and its timer fire only on the frame the button turns on, not on every frame it stays
        /// on.
        /// </summary>
        public void OnClickedable(bool isClick)
        {
            if (isClick)
            {
                // The frame lights whenever the ultimate is ready. The collider that takes clicks
                // is enabled only outside auto battle and the new tutorial.
                frame.SetActive(true);

                //教学中不激活
                if (!StaticData.isAuto && StaticData.currLevelData.tutorialState != TutorialState.NEW_TUTORIAL)
                        boxTrigger.enabled = true;

                if (!isSkillEnable)
                {
                    //播放音效
                    if (AudioManager.instance.audioEnable)
                        AudioSource.PlayClipAtPoint(effect, Vector3.zero);

                    //播放效果
                    canSkillEffect.gameObject.SetActive(true);
                    // The ready effect plays from frame 0, and TriggerDisable hides it 2/3 s,
                    // about 0.67 s, later.
                    canSkillEffect.movieClip.gotoAndPlay(0);

                    //触发关闭
                    Invoke("TriggerDisable", 2f/3);
                    isSkillEnable = true;
                }
            }
            else
            {
                frame.SetActive(false);
                // While an OverDisable call is still pending, the press effect is left on, so
                // turning the button off doesn't cut it short.
                if (!IsInvoking("OverDisable"))
                    skillButtonEffect.gameObject.SetActive(false);
                isSkillEnable = false;
                boxTrigger.enabled = false;
            }

        }

        //可释放效果关闭
        public void TriggerDisable()
        {
            canSkillEffect.gameObject.SetActive(false);
        }

        //点击效果关闭
        public void OverDisable()
        {
            skillButtonEffect.gameObject.SetActive(false);
        }

        //点击按钮
        public void OnClick()
        {
            // Setting manual control makes CheckSkillEnable take its off branch on the next
            // Update, which hides the frame and disables the collider. The press effect is hidden
            // after 26/30 s, about 0.87 s.
            charData.pWhetherManualcontrol = true;
            skillButtonEffect.gameObject.SetActive(true);
            skillButtonEffect.movieClip.gotoAndPlay(0);
            Invoke("OverDisable", 26f / 30);
        }

        public void Update()
        {
            if (!gameObject.activeInHierarchy) return;

            ChangeSlideBar();
            CheckSkillEnable();
            CheckHpDangerous();
        }


        //血量滑动条
        private void ChangeSlideBar()
        {
            energySlider.SetValue(charData.pEnergy);
            hpSlider.SetValue(charData.pCurrentHP);
            // Checked every frame, so the death mark also clears again if pForceEnd goes back to
            // false.
            if (charData.pForceEnd)
            {
                DoDeathEffect();
            }
            else
            {
                deathMark.SetActive(false);
            }
        }

        //检查技能能否发动
        private void CheckSkillEnable()
        {
            if (charData.pStepUltimate && !charData.pWhetherManualcontrol)
            {
                OnClickedable(true);
            }
            else
            {
                OnClickedable(false);
            }

        }

        //是否濒危
        public void OnDangerous(bool a)
        {
            // Called every frame. While dangerous, the tween is told to play forward again each
            // time. Leaving danger disables it, with its target colour set to black.
            if (a)
            {
                dangerousMark.SetActive(true);
                tween.enabled = true;
                tween.PlayForward();
            }
            else
            {
                dangerousMark.SetActive(false);
                tween.to = Color.black;
                tween.enabled = false;
            }
        }

        //检查危险状态
        private void CheckHpDangerous()
        {
            // A dead character never shows the danger mark, so it and the death mark don't show
            // together. For example, sliderV 0.15 with pForceEnd false flashes, while 0.25 does
            // not.
            if (hpSlider.sliderV <= dangerousRate)
            {
                if (charData.pForceEnd)
                {
                    OnDangerous(false);
                }
                else
                {
                    OnDangerous(true);
                }
            }
            else
            {
                OnDangerous(false);
            }
        }
        private void DoDeathEffect()
        {
            deathMark.SetActive(true);
            dangerousMark.SetActive(false);
            frame.SetActive(false);
        }
    }
}
