/*
 * MonoBehaviour that holds the battle screen's widgets. EnterBattle resets the drop counters and
 * labels, switches buttons by BattleManager's copy type, sets up the wave label and PVP player
 * panels, and starts RefreshTopUI. ExitBattle undoes this: it restores time scale, clears the
 * background and portraits, hides the UI lists and unloads the dialog atlas textures. During a
 * fight AddDropMoney and AddDropNumber add up rewards, ShowForwordBtn and OnContinueMove drive the
 * move to the next wave, and ResetRoundNum updates the wave counter. Other code reaches the object
 * through GetInstance.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Battle
{
    public class BattleUIObj : MonoBehaviour
    {
        public FightTimer fightTimer;
        public BattleSetting battleSetting;
        public BattleResultLayer resultPage;
        public PortraitPanel portraitPanel;

        public Renderer bg;     //战斗背景
        public GameObject forwardButton;
        public UILabel roundLabel;  //回合数

        private string curBg;   //当前的背景用以处理

        public AutoBattleBtn autoBtn;//自动战斗
        public GameObject battleTitle;
        public GameObject surrenderBtn;

        public GameObject settingBtn;
        public GameObject preBtn;


        //掉落经验与金钱 及标签
        public int dropMoney = 0;
        public UILabel moneyLabel;
        public int dropExp = 0;
        public UILabel expLabel;


        public GameObject[] showList;
        public GameObject[] guideResultObjList;

        //对话
        public UIAtlas[] dialogAtlas;
        public BattleWord battleWord;
        public BattleDialog battleDialog; 
        public BattleGuardTip guardTip;
        public GameObject autoMark;
        public GameObject gateTitleBack;

        public SimplePlayerInfo enemyInfo;
        public SimplePlayerInfo playerInfo;

        public GameObject guardNumBack;
        public GameObject ShowWaveNumUI;    //波数显示
        public GameObject loadingObj;       //加载中
        int forwardType;

        /// <summary>
        /// Adds to the running total and restarts the label's TweenScale from the beginning, so
        /// every gain replays the pop even in mid-tween. The label must carry a TweenScale
        /// component.
        /// </summary>
        public void AddDropMoney(int value)
        {
            dropMoney += value;
            moneyLabel.text = dropMoney.ToString();

            TweenScale tw = moneyLabel.gameObject.GetComponent<TweenScale>();
            tw.enabled = true;  
            tw.ResetToBeginning();
            tw.PlayForward();
        }

        /// <summary>
        /// Same pattern as AddDropMoney for experience: dropExp accumulates and expLabel's
        /// TweenScale restarts.
        /// </summary>
        public void AddDropNumber(int value)
        {
            dropExp += value;
            expLabel.text = dropExp.ToString();

            TweenScale tw = expLabel.gameObject.GetComponent<TweenScale>();
            tw.enabled = true;
            tw.ResetToBeginning();
            tw.PlayForward();
        }

        //进入战斗界面时
        public void EnterBattle()
        {
            guardNumBack.SetActive(true);

            dropMoney =  0;
            moneyLabel.text = "0";

            dropExp = 0;
            expLabel.text = "0";

            // Auto is cleared for every copy type here, and within this method only the PVP case
            // below sets it back to true.
            StaticData.isAuto = false;
            StartCoroutine(RefreshTopUI());

            //全部隐藏
            foreach (GameObject obj in guideResultObjList)
            {
                obj.SetActive(false);
            }

            dropMoney = 0;
            dropExp = 0;
            preBtn.SetActive(false);
            forwardButton.SetActive(false);
            bg.material.color = Color.white;

            // autoMark is checked for null because PortraitPanel.SetAuto destroys it the first
            // time auto is turned on, and a destroyed Unity object compares equal to null.
            if (autoMark != null)
            {
                autoMark.SetActive(false);
            }

            //竞技场的特殊情况
            switch (BattleManager.GetInstance().copyType)
            {
                // PVP is the only case that starts in auto. Copy types not listed leave every
                // button in its previous state.
                case CopyType.PVP:
                    autoBtn.InitState(Battle.AutoState.AUTO1);
                    autoBtn.gameObject.SetActive(true);
                    battleTitle.SetActive(true);
                    settingBtn.SetActive(false);
                    surrenderBtn.SetActive(false);
                    StaticData.isAuto = true;
                    break;
                case CopyType.LEVEL:
                case CopyType.ELITE:
                    if (StaticData.userData.Level >= StaticData.openAutoBattleLv) //只在达到自动战斗开启等级以后激活
                    {
                        // The per-player hint key defaults to 1, so a player who has never turned
                        // auto on sees the mark. SetAuto writes 0 after the first use.
                        if (PlayerPrefs.GetInt("P" + StaticData.userData.PlayerId + "autoBtn", 1) > 0 && autoMark != null)
                        {
                            autoMark.SetActive(true);
                        }
                    }
                    autoBtn.gameObject.SetActive(true);
                    autoBtn.InitState(AutoState.NONE);
                    battleTitle.SetActive(false);
                    settingBtn.SetActive(true);
                    surrenderBtn.SetActive(true);
                    break;
                case CopyType.CAVERN:
                case CopyType.TRIAL:
                    settingBtn.SetActive(true);
                    surrenderBtn.SetActive(true);
                    autoBtn.gameObject.SetActive(true);
                    autoBtn.InitState(AutoState.NONE);
                    battleTitle.SetActive(false);
                    break;
                case CopyType.TREASURE:
                    settingBtn.SetActive(false);
                    surrenderBtn.SetActive(false);
                    autoBtn.gameObject.SetActive(true);
                    autoBtn.InitState(AutoState.NONE);
                    battleTitle.SetActive(false);
                    break;
                case CopyType.CRUSADE:
                    settingBtn.SetActive(false);
                    surrenderBtn.SetActive(false);
                    autoBtn.gameObject.SetActive(true);
                    autoBtn.InitState(AutoState.NONE);
                    battleTitle.SetActive(false);
                    break;
                // GUARD is the one listed case that also hides the auto button.
                case CopyType.GUARD:
                    settingBtn.SetActive(false);
                    surrenderBtn.SetActive(false);
                    autoBtn.gameObject.SetActive(false);
                    battleTitle.SetActive(false);
                    break;
            }

            // The level title back shows only in the new tutorial, and only when the level data
            // asks for a battle title.
            if (StaticData.currLevelData.tutorialState == TutorialState.NEW_TUTORIAL && StaticData.currLevelData.hasBattleTitle)
            {
                gateTitleBack.SetActive(true);
            }
            else
            {
                gateTitleBack.SetActive(false);
            }


            if (StaticData.currLevelData.wave <= 1)
            {
                roundLabel.gameObject.SetActive(false);
            }
            else
            {
                // The label starts as a fixed "1/3". ResetRoundNum later rewrites it from nextNum
                // and wave.
                roundLabel.text = "1/3";
                roundLabel.gameObject.SetActive(true);
            }
            //目前只有这里激活
            if (BattleManager.GetInstance().copyType != CopyType.PVP || !StaticData.currLevelData.hasBattleTitle)
            {
                playerInfo.gameObject.SetActive(false);
                enemyInfo.gameObject.SetActive(false);
                fightTimer.transform.localPosition = new Vector3(174, -60, 0);
            }
            else
            {
                playerInfo.gameObject.SetActive(true);
                enemyInfo.gameObject.SetActive(true);
                fightTimer.transform.localPosition = new Vector3(174, 660, 0);
                playerInfo.ShowPlayerInfo(StaticData.currLevelData.playerInfo);
                enemyInfo.ShowPlayerInfo(StaticData.currLevelData.enemyInfo);
            }
        }

        //延时激活不会被显示在战报之上的界面
        public System.Collections.IEnumerator RefreshTopUI()
        {
            // yield return null resumes on the next frame, so showList turns on one frame after
            // EnterBattle starts the coroutine.
            yield return null;
            foreach (GameObject obj in showList)
            {
                obj.SetActive(true);
            }
        }

        //退出战斗
        public void ExitBattle()
        {
            // Time scale goes back to 1 because PortraitPanel.SetAuto may have changed it during
            // auto battle.
            Time.timeScale = 1;
            ClearBackground();
            portraitPanel.Clear();

            //恢复UI
            foreach (GameObject obj in showList)
            {
                obj.SetActive(false);
            }
            foreach (GameObject obj in guideResultObjList)
            {
                obj.SetActive(false);
            }

            //释放图集
            foreach (UIAtlas atlas in dialogAtlas)
            {
                Resources.UnloadAsset(atlas.spriteMaterial.mainTexture);
            }

            if (guardTip.gameObject.activeSelf)
            {
                guardTip.Hide();
            }
        }

        //图片管理
        public void SetBackground(string back)
        {
            // The old texture is detached before the new one is loaded. curBg records that a
            // background was set, so ClearBackground knows there is something to remove.
            ClearBackground();
            bg.material.mainTexture = TextureLoader.Instance.LoadBackground(back);
            curBg = back;
        }

        //清理背景图片
        public void ClearBackground()
        {
            if (curBg != null)
            {
                bg.material.mainTexture = null;
            }
        }

        #region 功能按钮点击
        public void OpenSetting()
        {
            battleSetting.ShowBattleSetting();
        }
        #endregion

        /// <summary>
        /// FindWithTag searches the scene on every call and finds only an active object tagged
        /// BattleUIObj. With none, obj is null and GetComponent throws.
        /// </summary>
        public static BattleUIObj GetInstance()
        {
            GameObject obj = GameObject.FindWithTag("BattleUIObj");
            return obj.GetComponent<BattleUIObj>();
        }

        //显示结果战局结果
        public void ShowResult(bool b)
        {
            // Iterating the transform visits only direct children. Each of them is hidden before
            // the result page is asked to show.
            foreach (Transform tran in transform)
            {
                tran.gameObject.SetActive(false);
            }
            resultPage.ShowResultPage(b);
        }

        //显示进度条
        public void ShowForwordBtn()
        {
            forwardButton.SetActive(true);

            // The per-player key defaults to 2. For example, TipForwardClick first writes 1, then
            // 0, and once 0 is stored no tip shows. At level 8 or above the tip is skipped and the
            // key is set to 0 for good.
            forwardType = PlayerPrefs.GetInt("P" + StaticData.userData.PlayerId + "forwardBtn", 2);
            if (forwardType > 0)
            {
                if (StaticData.userData.Level >= 8)
                {
                    PlayerPrefs.SetInt("P" + StaticData.userData.PlayerId + "forwardBtn", 0);
                }
                else
                {
                    guardTip.ShowGuardTip(LanguageTools.GetText(3023), forwardButton.transform, TipForwardClick);
                }
            }
        }

        public void TipForwardClick()
        {            
            // Decrements the value that ShowForwordBtn last read, so each show-and-click pair
            // lowers the stored count by one.
            PlayerPrefs.SetInt("P" + StaticData.userData.PlayerId + "forwardBtn", --forwardType);
        }


        public void OnContinueMove()
        {
            forwardButton.SetActive(false);
            BattleManager.GetInstance().SwitchState(BattleStateType.FORWARD_TO_NEXT);
        }

        public void ResetRoundNum()
        {
            // Writes the wave count as next over total, so nextNum 2 and wave 3 give "2/3".
            roundLabel.text = "" + BattleManager.GetInstance().nextNum + "" + "/" + StaticData.currLevelData.wave;
        }

        /// <summary>
        /// Write-only tint for the background material. EnterBattle resets it to white.
        /// </summary>
        public Color color
        {
            set { bg.material.color = value; }
        }
    }
}
