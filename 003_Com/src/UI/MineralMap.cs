/*
 * Draws one mine. Init loads the background texture named by mine.mineral from Resources, sizes it
 * to 1000 by 556, and places one pit object per defender slot. In Defend mines, slots pass the
 * NoDefender and isEnemy checks to get a clickable pit or an invite pit. In Search mines, live
 * enemy slots are clickable and defeated or missing ones are inert. A click stores the mine and
 * defender in GumuPage's statics and opens the matching popup under the control's page, kept as
 * control.checkBox. RefreshMap destroys and rebuilds the pits.
 */
using System.Collections.Generic;
using UnityEngine;
using Mineral.FSM;
using Com.Cyvenex.H1.Communication;
using NetWork.Layer;

namespace UI
{
    public class MineralMap : MonoBehaviour
    {
        const int width = 1000;
        const int height = 556;

        public UITexture Map;
        public GameObject Pit;

        public GameObject PitMine;
        public GameObject EnemyDefend;
        public GameObject ImSearched;

        public MineralControl control;
        public MineralInfo mine;


        /// <summary>
        /// Positions for every layout, packed one after another. A mine with n slots starts at
        /// index (n-1)*n/2, so one slot uses index 0, two slots use 1 and 2, and three slots use 3
        /// to 5. The six entries cover one to three slots.
        /// </summary>
        Vector3[] pitPositions = new Vector3[]
        { 
            new Vector3(-25, -175, 0), //1
            new Vector3(-120, -175, 0),
            new Vector3(60, -175, 0),

            new Vector3(-25, -175, 0), //4  
            new Vector3(-170, -145, 0),
            new Vector3(110, -145, 0),
        };

        /// <summary>
        /// Pits built by the last CreatePits call; RefreshMap destroys them before it rebuilds.
        /// </summary>
        private List<GameObject> pitList = new List<GameObject>();

        public void Init(MineralInfo mine, MineralControl control)
        {
            this.mine = mine;
            this.control = control;
            // Resources.Load returns null when no texture exists at the path, which leaves the map
            // with no texture.
            string path = "UI/Gumu/" + mine.mineral;
            Texture texture = Resources.Load(path, typeof(Texture)) as Texture;
            this.Map.mainTexture = texture;

            Map.width = width;
            Map.height = height;

            CreatePits(mine);

        }

        public void RefreshMap()
        {
            RefreshMap(mine);
        }

        public void RefreshMap(MineralInfo mine)
        {
            // Each entry is set to null and its object destroyed; CreatePits clears the list
            // afterwards.
            for (int i = 0; i < pitList.Count; i++)
            {
                GameObject go = pitList[i];
                pitList[i] = null;
                GameObject.Destroy(go);
            }

            CreatePits(mine);

        }

        private void CreatePits(MineralInfo mine)
        {
            pitList.Clear();

            if (mine.MineType == MineralInfo.MineralType.Defend)
            {
                for (int i = 0; i < mine.maxDefender; i++)
                {
                    // The code reads mine.defenders[i] for every slot, so a Defend mine needs a
                    // defender entry for each index below maxDefender.
                    if (mine.NoDefender() && !(mine.defenders[i].isEnemy))
                    {
                        GameObject pit = Instantiate(Pit) as GameObject;
                        pit.transform.parent = transform;
                        pit.transform.localScale = Vector3.one;
                        pit.transform.localPosition = pitPositions[(mine.maxDefender - 1) * mine.maxDefender / 2 + i];
                        // The pit is named after the defender's position, which ClickBtn parses
                        // back to find that defender.
                        pit.name = mine.defenders[i].postion.ToString();
                        UIEventListener.Get(pit).onClick = ClickBtn;
                        pitList.Add(pit);
                    }
                    else if (mine.defenders[i].isEnemy)
                    {
                        GameObject pit = Instantiate(Pit) as GameObject;
                        pit.transform.parent = transform;
                        pit.transform.localScale = Vector3.one;
                        pit.transform.localPosition = pitPositions[(mine.maxDefender - 1) * mine.maxDefender / 2 + i];
                        pit.name = mine.defenders[i].postion.ToString();
                        UIEventListener.Get(pit).onClick = ClickBtn;
                        pitList.Add(pit);
                    }
                    else
                    {
                        GameObject pit = Instantiate(PitMine) as GameObject;
                        pit.transform.parent = transform;
                        pit.transform.localScale = Vector3.one;
                        pit.transform.localPosition = pitPositions[(mine.maxDefender - 1) * mine.maxDefender / 2 + i];
                        pit.name = mine.defenders[i].postion.ToString();
                        // This prefab opens the invite message instead of a defender popup.
                        UIEventListener.Get(pit).onClick = InviteDefender;
                        pitList.Add(pit);
                    }
                }
            }
            else if (mine.MineType == MineralInfo.MineralType.Search)
            {
                for (int i = 0; i < mine.maxDefender; i++)
                {
                    // A slot is inert if it is past the end of the defender list or its team has
                    // no hero above 0 HP. It gets the ImSearched prefab with no click handler, and
                    // a slot with no defender keeps the prefab's own name.
                    if (i < mine.defenders.Count && !EnemyDead(mine.defenders[i]))
                    {
                        GameObject pit = Instantiate(EnemyDefend) as GameObject;
                        pit.transform.parent = transform;
                        pit.transform.localScale = Vector3.one;
                        pit.transform.localPosition = pitPositions[(mine.maxDefender - 1) * mine.maxDefender / 2 + i];
                        pit.name = mine.defenders[i].postion.ToString();
                        UIEventListener.Get(pit).onClick = ClickBtn;
                        pitList.Add(pit);
                    }
                    else
                    {
                        GameObject pit = Instantiate(ImSearched) as GameObject;
                        pit.transform.parent = transform;
                        pit.transform.localScale = Vector3.one;
                        pit.transform.localPosition = pitPositions[(mine.maxDefender - 1) * mine.maxDefender / 2 + i];
                        if (i < mine.defenders.Count)
                        {
                            pit.name = mine.defenders[i].postion.ToString();
                        }
                        pitList.Add(pit);
                    }
                }
            }

        }

        /// <summary>
        /// A defender counts as dead when its hero list is null or empty, or when every hero's
        /// spareHP is 0 or less.
        /// </summary>
        private bool EnemyDead(MineralDefender defender)
        {
            if (defender.heros == null)
                return true;
            foreach (HeroInfo info in defender.heros)
            {
                if (info.spareHP > 0)
                    return false;
            }
            return true;
        }

        //显示敌人的队伍
        private void ClickBtn(GameObject go)
        {
            // Pit clicks do nothing while control.CouldAction() returns false.
            if(!control.CouldAction())
            {
                return;
            }
            Debug.Log("Show My Team");
            GameObject ui = null;
            // Search mines open the enemy-defend popup; Defend mines open the defend-mine popup.
            if (mine.MineType == MineralInfo.MineralType.Search)
            {
                ui = Instantiate(Resources.Load("UI/Gumu/MineralEnemyDefend")) as GameObject;
            }
            else if (mine.MineType == MineralInfo.MineralType.Defend)
            {
                ui = Instantiate(Resources.Load("UI/Gumu/MineralDefendMine")) as GameObject;
            }
            ui.transform.parent = control.gui_PAGE.transform;
            ui.transform.localScale = Vector3.one;
            ui.transform.localPosition = Vector3.zero;

            // The name is the defender position set in CreatePits; int.Parse throws if the name is
            // not a number.
            int number = int.Parse(go.name);

            // The selection statics are written before InitUI, so they are in place when the popup
            // sets itself up.
            GumuPage.selectMine = this.mine;
            GumuPage.selectDefender = this.mine.GetDefenderById(number);
            
            ui.GetComponent<MineralDefendUIBase>().InitUI(control);
            // The popup is kept on the control as checkBox.
            control.checkBox = ui;
            
        }

        private void InviteDefender(GameObject go)
        {
            if (!control.CouldAction())
            {
                return;
            }
            // Only shows a message box; no request is sent here.
            BoxManager.CreateMsgBox(LanguageTools.GetText(2540));
        }

        private void InviteDefenderDone(Packet send, bool result)
        {
        }




    }
}
