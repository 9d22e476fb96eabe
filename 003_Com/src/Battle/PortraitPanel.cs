/*
 * Builds and owns the row of PortraitBtn objects for the player's characters. Init instantiates
 * one prefab per character, centred horizontally and spaced by spaceWidth, and Clear destroys
 * them. OnEnable attaches UltimateTipTool on level and elite stages while the player's ultimate
 * tip counter is positive and the player is below level 20. SetAuto switches automatic ultimates
 * for every own character and applies the chosen time scale only while auto is on.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UI;

namespace Battle
{
    public class PortraitPanel : MonoBehaviour
    {
        /// <summary>
        /// Distance between neighbouring portraits: 14 * 13 = 182 local units.
        /// </summary>
        const float spaceWidth = 14f * 13f;

        const float selfCenter = 0f;
        const float selfZ = -20f;

        public GameObject originPrefab;
        public AudioClip effect;

        /// <summary>
        /// 战斗英雄列表
        /// </summary>
        public List<PortraitBtn> btnList = new List<PortraitBtn>();

        public void Init(List<BattleCharactor> allPlayerList)
        {
            bool isGuide = false;
            if (StaticData.currLevelData.tutorialState == TutorialState.NEW_TUTORIAL)
            {
                isGuide = true;
            }

            float[] positionList = GetPosition(allPlayerList.Count);

            for (int i = 0; i < positionList.Length; i++)
            {
                GameObject obj = GameObject.Instantiate(originPrefab) as GameObject;
                obj.transform.parent = transform;
                obj.transform.localScale = new Vector3(1.1f, 1.1f, 1f);
                obj.transform.localPosition = new Vector3(positionList[i], selfCenter, selfZ);

                PortraitBtn btn = obj.GetComponent<PortraitBtn>();
                // Characters and positions share the index i, so the first character gets the
                // rightmost slot.
                btn.Init(allPlayerList[i]);

                btn.effect = effect;
                btnList.Add(btn);


                // In the new tutorial, auto is forced on and each button's collider is turned off,
                // so the portraits don't take clicks.
                if (isGuide)
                {
                    StaticData.isAuto = true;
                    obj.collider.enabled = false;    //禁止自动技能碰撞器
                }
            }
        }

        //看看是否是第一次开启战斗，是则激活提示
        public void OnEnable()
        {
            if (StaticData.userData.Level >= 20)  //20级以后不再激活
            {
                // From level 20 the counter is forced to 0, so the tip stays off even if the level
                // check were passed later.
                PlayerPrefs.SetInt("P" + StaticData.userData.PlayerId + "Ultimate", 0);
                return;
            }

            // The counter defaults to 4 when it has never been stored. UltimateTipTool lowers it
            // by one for each click on the tip.
            int isActive = PlayerPrefs.GetInt("P" + StaticData.userData.PlayerId + "Ultimate", 4);
            if (isActive <= 0)  //不符合的响应
            {
                return;
            }

            if (BattleManager.GetInstance().copyType == CopyType.LEVEL || BattleManager.GetInstance().copyType == CopyType.ELITE)  //只能关卡和精英
            {
                // The check avoids stacking a second tool when the panel is enabled again.
                if(gameObject.GetComponent<UltimateTipTool>() == null)
                    gameObject.AddComponent<UltimateTipTool>();
            }
        }
        
        private float[] GetPosition(int getCount)
        {
            float[] positionArr = new float[getCount];
            // Positions are symmetric around 0. For 3 portraits the first sits at (3 - 1) * 182 *
            // 0.5 = 182, then 0 and -182. A count of 1 gives 0, and a count of 0 gives an empty
            // array.
            float heroPositionMax = (getCount - 1) * spaceWidth * 0.5f;

            for (int i = 0; i < getCount; i++)
            {
                positionArr[i] = heroPositionMax - (i * spaceWidth);
            }
            return positionArr;
        }

        public void Clear()
        {
            foreach (PortraitBtn item in btnList)
            {
                GameObject.Destroy(item.gameObject);
            }
            btnList.Clear();
        }

        public void SetAuto(bool b, float timeScale)
        {
            StaticData.isAuto = b;

            //将全部战斗单位的自动技能打开或者关闭
            BattleManager bmInst = BattleManager.GetInstance();
            foreach (BattleCharactor player in bmInst.myCharactors)
            {
                if (player != null)
                {
                    player.pAutoUltimate = b;
                }
            }

            // The first time auto is turned on, the hint key is set to 0 and the hint mark
            // destroyed, so EnterBattle stops showing it.
            if (b && PlayerPrefs.GetInt("P" + StaticData.userData.PlayerId + "autoBtn", 1) > 0)
            {
                PlayerPrefs.SetInt("P" + StaticData.userData.PlayerId + "autoBtn", 0);   //屏蔽
                GameObject.Destroy(BattleUIObj.GetInstance().autoMark);
            }

            //处理倍速
            if (b)
            {
                // The speed-up applies only while auto is on. Switching auto off always returns to
                // normal speed.
                Time.timeScale = timeScale;
            }
            else
            {
                Time.timeScale = 1;
            }
        }
    }
}
