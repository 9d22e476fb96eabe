/*
 * Shows one hero's four upgradable skills and the player's skill-point status, and handles buying
 * more skill points. Init stores the hero id, and OnEnable calls Refresh. Refresh loads that
 * hero's skills 0, 2, 3 and 4 into SkillUpgradeItem components. During the beginner guide it also
 * points the guide at the first skill that can still be upgraded. Once the player reaches level 7,
 * Update runs every frame and rewrites the point labels from StaticData.userData.
 * BuySkillButtonClick picks one of three prompts, and a confirmed purchase sends a request whose
 * success callback updates user data.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

using Com.Cyvenex.H1.Communication;

namespace UI
{
    public class HeroSkillWindow : MonoBehaviour
    {
        public GameObject useSkillPointInfoObj = null;  // 可使用的技能点信息
        public GameObject noEnoughSkillPointInfoObj = null; // 剩余可提高次数

        public GameObject buySkillPointObj = null;   // 购买技能点

        // 技能
        public GameObject attackSkill01Obj = null;
        public GameObject attackSkill02Obj = null;

        public GameObject tenseSkill01Obj = null;
        public GameObject tenseSkill02Obj = null;


        /// <summary>
        /// Set only by Init; every skill lookup passes it to UIHero.GetHeroById, so Init must run
        /// before the window is enabled or refreshed.
        /// </summary>
        private int heroId;

        // Use this for initialization
        void Start()
        {

        }

        void OnGUI()
        {

        }

        // Update is called once per frame
        void Update()
        {
            // 功能没开启
            if( StaticData.userData.Level < 7 )
            {
                return;
            }

            // 技能点为0时
            if( StaticData.userData.SkillPoint == 0 )
            {
                // Each SetActive is guarded by an activeSelf check, so per-frame calls change an
                // object only when its state differs.
                if (useSkillPointInfoObj.activeSelf == true)
                {
                    useSkillPointInfoObj.SetActive(false);
                }

                if (noEnoughSkillPointInfoObj.activeSelf == false)
                {
                    noEnoughSkillPointInfoObj.SetActive(true);
                }

                // With no points left, the buy label is filled with the cost of the next point.
                buySkillPointObj.GetComponent<UILabel>().text = string.Format(LanguageTools.GetText(4060), StaticData.userData.NextSkillPointCost);
            }
            else
            {
                if(useSkillPointInfoObj.activeSelf == false)
                {
                    useSkillPointInfoObj.SetActive(true);
                }

                if (noEnoughSkillPointInfoObj.activeSelf == true)
                {
                    noEnoughSkillPointInfoObj.SetActive(false);
                }

                // "可用技能点：{0}个"
                if (StaticData.userData.SkillPoint >= StaticData.userData.SkillPointMax)
                {
                    useSkillPointInfoObj.GetComponent<UILabel>().text = string.Format(LanguageTools.GetText(4061), StaticData.userData.SkillPoint, LanguageTools.GetText(4062));
                }
                else
                {
                    useSkillPointInfoObj.GetComponent<UILabel>().text = string.Format(LanguageTools.GetText(4061), StaticData.userData.SkillPoint, StaticData.userData.NextSkillPointCost);
                }
            }
        }

        /// <summary>
        /// Refreshing on every enable makes the items and guide match the hero set by the latest
        /// Init.
        /// </summary>
        void OnEnable()
        {
            Refresh();
        }

        public void Init(int iHeroId)
        {
            heroId = iHeroId;
        }

        IEnumerator _Refresh()
        {
            if (attackSkill01Obj != null)
            {
                // Skill slot 1 is skipped here as in HeroPicWindow: the four items map to skills
                // entries 0, 2, 3 and 4.
                attackSkill01Obj.GetComponent<SkillUpgradeItem>().Init(UIHero.GetHeroById(heroId).skills[0]);
            }

            if (attackSkill02Obj != null)
            {
                attackSkill02Obj.GetComponent<SkillUpgradeItem>().Init(UIHero.GetHeroById(heroId).skills[2]);
            }

            // The yields split the work over three frames: the attack items first, the tense items
            // next, then the level and guide checks.
            yield return 1;

            if (tenseSkill01Obj != null)
            {
                tenseSkill01Obj.GetComponent<SkillUpgradeItem>().Init(UIHero.GetHeroById(heroId).skills[3]);
            }

            if (tenseSkill02Obj != null)
            {
                tenseSkill02Obj.GetComponent<SkillUpgradeItem>().Init(UIHero.GetHeroById(heroId).skills[4]);
            }

            yield return 1;

            if( StaticData.userData.Level < 7 )
            {
                useSkillPointInfoObj.SetActive(false);
                noEnoughSkillPointInfoObj.SetActive(false);
            }

            // 新手引导扳战武将
            if (!StaticData.userData.UserGuide.ShowedFlags[5] && heroId == GuideManager.Instance.m_iHeroId && StaticData.userData.Level >= 7)
            {
                int num = -1;

                UIHero info = UIHero.GetHeroById(heroId);

                foreach (UIHeroSkill item in info.skills)
                {
                    // Picks the first learned skill that is below the hero's maximum level and
                    // unlocked by system level. If it is index 1 or none qualifies, target stays
                    // null and the guide is hidden.
                    if(item.isLearned && item.currentLevel < info.MaxLevel && StaticData.userData.Level >= item.reqSystemLevel)
                    {
                        num = item.index;
                        break;
                    }
                }

                GameObject target = null;

                if(num == 0)
                {
                    target = attackSkill01Obj.GetComponent<SkillUpgradeItem>().textureObj;
                }
                else if(num == 2)
                {
                    target = attackSkill02Obj.GetComponent<SkillUpgradeItem>().textureObj;
                }
                else if(num == 3)
                {
                    target = tenseSkill01Obj.GetComponent<SkillUpgradeItem>().textureObj;
                }
                else if(num == 4)
                {
                    target = tenseSkill02Obj.GetComponent<SkillUpgradeItem>().textureObj;
                }

                if(target != null)
                {
                    GuideManager.Instance.RefreshGuildCoverPanel();
                    GuideManager.Instance.ShowGuide(target.transform, LanguageTools.GetText(1225), new Vector3( -450, -320, 0f), false, true);
                }
                else
                {
                    GuideManager.Instance.HideGuide();            // 隐藏引导框
                }
            }
            else
            {
                GuideManager.Instance.HideGuide();            // 隐藏引导框
            }
        }

        // 刷新
        public void Refresh()
        {
            SetSkillInfo();
 
            // Uses the same guide selection as _Refresh but with text 1224, and it runs in one
            // call right after SetSkillInfo.
            if (!StaticData.userData.UserGuide.ShowedFlags[5] && heroId == GuideManager.Instance.m_iHeroId && StaticData.userData.Level >= 7)
            {
                int num = -1;

                UIHero info = UIHero.GetHeroById(heroId);

                foreach (UIHeroSkill item in info.skills)
                {
                    if(item.isLearned && item.currentLevel < info.MaxLevel && StaticData.userData.Level >= item.reqSystemLevel)
                    {
                        num = item.index;
                        break;
                    }
                }

                GameObject target = null;

                // Unlike SetSkillInfo, these lookups do not null-check the slot objects, so any
                // slot the guide can pick must be assigned. For example, if skill 0 is maxed and
                // skill 2 qualifies, the guide points at attackSkill02Obj.
                if(num == 0)
                {
                    target = attackSkill01Obj.GetComponent<SkillUpgradeItem>().textureObj;
                }
                else if(num == 2)
                {
                    target = attackSkill02Obj.GetComponent<SkillUpgradeItem>().textureObj;
                }
                else if(num == 3)
                {
                    target = tenseSkill01Obj.GetComponent<SkillUpgradeItem>().textureObj;
                }
                else if(num == 4)
                {
                    target = tenseSkill02Obj.GetComponent<SkillUpgradeItem>().textureObj;
                }

                if(target != null)
                {
                    GuideManager.Instance.RefreshGuildCoverPanel();
                    GuideManager.Instance.ShowGuide(target.transform, LanguageTools.GetText(1224), new Vector3( -450, -320, 0f), false, true);
                }
                else
                {
                    GuideManager.Instance.HideGuide();            // 隐藏引导框
                }
            }
            else
            {
                GuideManager.Instance.HideGuide();            // 隐藏引导框
            }
        }

        // 强制刷新
        public void ForceRefresh()
        {
            // Does exactly what Refresh does; no extra state is reset.
            Refresh();
        }

        // 设置武将技能信息
        private void SetSkillInfo()
        {
            // Each slot is null-checked, so a window may leave slots unassigned; the hero is
            // looked up again for each slot.
            if(attackSkill01Obj != null)
            {
                attackSkill01Obj.GetComponent<SkillUpgradeItem>().Init(UIHero.GetHeroById(heroId).skills[0]);
            }

            if (attackSkill02Obj != null)
            {
                attackSkill02Obj.GetComponent<SkillUpgradeItem>().Init(UIHero.GetHeroById(heroId).skills[2]);
            }

            if (tenseSkill01Obj != null)
            {
                tenseSkill01Obj.GetComponent<SkillUpgradeItem>().Init(UIHero.GetHeroById(heroId).skills[3]);
            }

            if (tenseSkill02Obj != null)
            {
                tenseSkill02Obj.GetComponent<SkillUpgradeItem>().Init(UIHero.GetHeroById(heroId).skills[4]);
            }

            // Hides both point labels below level 7; Update does not show them again until the
            // level reaches 7.
            if( StaticData.userData.Level < 7 )
            {
                useSkillPointInfoObj.SetActive(false);
                noEnoughSkillPointInfoObj.SetActive(false);
            }
        }

        // 购买技能点
        public void BuySkillButtonClick()
        {
            // 可以购买
            if( StaticData.userData.CanBuySkillPoint == true && 
                StaticData.userData.SkillBoughtCount < StaticData.userData.SkillBuyChance)
            {
                // 所需钻石
                int needDimond = 0;
                // The cost table is indexed by purchases made, and past its end the last entry is
                // reused. With costs {20, 50, 100}, one purchase gives 50 and five give 100. The
                // table needs at least one entry.
                if(StaticData.userData.SkillBuyCosts.Length > StaticData.userData.SkillBoughtCount)
                {
                    needDimond = StaticData.userData.SkillBuyCosts[StaticData.userData.SkillBoughtCount];
                }
                else
                {
                    needDimond = StaticData.userData.SkillBuyCosts[StaticData.userData.SkillBuyCosts.Length - 1];
                }

                // BuySkill receives the box's confirm or cancel result.
                BoxManager.CreateMessageBoxWithCofirmAndCancelButton(string.Format(LanguageTools.GetText(4120), StaticData.userData.BuySkillPointPerNum, needDimond, StaticData.userData.SkillBoughtCount), BuySkill);
            }
            else if(StaticData.userData.CanBuySkillPoint == false)
            {
                BoxManager.CreateMessageBoxWithCofirmAndCancelButton(string.Format(LanguageTools.GetText(4121), StaticData.userData.BuySkillOpenLevel), LanguageTools.GetText(4270), LanguageTools.GetText(4001), ToVip);
            }
            else
            {
                BoxManager.CreateMessageBoxWithCofirmAndCancelButton(string.Format(LanguageTools.GetText(4078), StaticData.userData.SkillBuyChance, StaticData.userData.SkillBoughtCount), LanguageTools.GetText(4270), LanguageTools.GetText(4001), ToVip);
            }
        }

        /// <summary>
        /// On confirm it opens ChargePage with the fixed parameter string; in both cases every open
        /// box is then closed.
        /// </summary>
        private void ToVip(bool flag)
        {
            if(flag)
            {
                PageManager.GetInstance().OpenPage("ChargePage", "type=" + 1 + "&istopbarshow=0&issildershow=0");
            }

            BoxManager.CleanAllBox();
        }

        private void OnVipLevelNoEnoughMsg(bool isConfirm)
        {
            if(isConfirm)
            {
                int needDiamod = 0;

                if (StaticData.userData.SkillBuyCosts.Length > StaticData.userData.SkillBoughtCount)
                {
                    needDiamod = StaticData.userData.SkillBuyCosts[StaticData.userData.SkillBoughtCount];
                }
                else
                {
                    needDiamod = StaticData.userData.SkillBuyCosts[StaticData.userData.SkillBuyCosts.Length - 1];
                }

                if (StaticData.userData.Ruby < needDiamod)
                {
                    BoxManager.CreatePopupTextBox(LanguageTools.GetText(4120));
                
                    return;
                }

                // 前往充值
                PageManager.GetInstance().OpenPage("ChargePage", "type=" + 1 + "&istopbarshow=0&issildershow=0");
            }

            BoxManager.CleanAllBox();
        }

        // 购买技能 确认提示
        private void BuySkill(bool iFlag)
        {
            // Confirming sends an empty CSBuySkillPoint as request 10080 and leaves the boxes to
            // other code; only cancelling clears them here.
            if(iFlag)
            {
                // 购买技能点
                CSBuySkillPoint pkg = new CSBuySkillPoint();

                NetManager.instance.SendHttp(10080, pkg, new NetWork.Layer.HttpHandler(SkillBuyCallBack), true);
            }
            else
            {
                BoxManager.CleanAllBox();
            }
        }

        // 发送购买回调
        private void SkillBuyCallBack(NetWork.Layer.Packet packet, bool isSuccess)
        {
            // A failed request leaves user data unchanged. Update reads StaticData every frame, so
            // the labels follow any change BuySkillUpgradeChance makes.
            if (isSuccess)
            {
                StaticData.userData.BuySkillUpgradeChance();
            }
        }
    }
}
