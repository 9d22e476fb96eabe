using System.Collections.Generic;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.Communication;
using NetWork.Layer;
using UnityEngine;
using DictCopyEnemy = Com.Cyvenex.H1.DbModel.DictCopyEnemy;
using DictCopyLev = Com.Cyvenex.H1.DbModel.DictCopyLev;

namespace UI
{
    /// <summary>
    /// The "BattleBefore" page: a copy's enemies and drops, and the hero picker of the team that
    /// fights it (StaticData.normalCamp). Opened with the copy as "sub".
    /// </summary>
    public class BattleBeforeCtrl : SelectHeroCtrl
    {
        /// <summary>
        /// CreteOptions writes these as ints (elite 0, cavern 1, trial 2), so reordering them
        /// changes the number that is sent.
        /// </summary>
        public enum BBCCopyType
        {
            elite,
            cavern,
            trial,
        }

        public BattleBeforeHero enemyPrefab;
        public UIGrid enemyGrid;
        public BattleBeforeItem dropPrefab;
        public UIGrid dropGrid;

        private CopyData copy;

        /// <summary>
        /// Example: CreteOptions(BBCCopyType.cavern, 3, 2, true) gives
        /// "type=1&amp;id=3&amp;sub=2&amp;slider=1".
        /// </summary>
        public static string CreteOptions(BBCCopyType type, int id, int subId, bool slider)
        {
            return "type=" + (int)type + "&id=" + id + "&sub=" + subId + "&slider=" + (slider ? 1 : 0);
        }

        protected override void DoOpen()
        {
            // "sub" must be an integer, because int.Parse throws on anything else.
            copy = StaticData.allCopys[int.Parse(m_Options["sub"])];
            // Only the exact text "1" turns the slider on, which is what CreteOptions writes for
            // true.
            isShowSlider = m_Options["slider"] == "1";
            base.DoOpen();
            // The grid is emptied first so that reopening the page does not keep the previous
            // copy's icons.
            ClearGrid(enemyGrid);
            // One icon is made per enemy row, level by level, so an enemy listed twice shows
            // twice.
            foreach (DictCopyLev lev in DictCopyLevBlo.GeCopyLevsByCopyId(copy.copyId))
            {
                foreach (DictCopyEnemy enemy in DictCopyEnemyBlo.GetCopyEnemysByCopyLev(lev.CLId))
                {
                    // Instantiate copies the prefab's active state, hence the SetActive(true)
                    // below.
                    BattleBeforeHero icon = Instantiate(enemyPrefab) as BattleBeforeHero;
                    enemyGrid.AddChild(icon.transform);
                    icon.gameObject.SetActive(true);
                    icon.InitHero(new SimpleHeroInfo(enemy));
                }
            }
            ClearGrid(dropGrid);
            foreach (int goodsId in copy.dropList)
            {
                BattleBeforeItem item = Instantiate(dropPrefab) as BattleBeforeItem;
                dropGrid.AddChild(item.transform);
                item.gameObject.SetActive(true);
                item.InitItem(goodsId);
            }
        }

        private void ClearGrid(UIGrid grid)
        {
            foreach (Transform child in grid.GetChildList())
            {
                Destroy(child.gameObject);
            }
        }

        /// <summary>
        /// Returns StaticData.normalCamp itself, not a copy, so a change to the returned list is a
        /// change to that team.
        /// </summary>
        protected override List<int> GetCurList()
        {
            return StaticData.normalCamp;
        }

        /// <summary>
        /// Starts the copy's battle with the team; the reply brings the battle's seeds.
        /// </summary>
        public void BeginBattle()
        {
            // The team is saved before the request is sent, so it is kept even if the request
            // fails.
            StaticData.SaveCamp();
            CSBeginBattle cs = new CSBeginBattle();
            cs.copyId = copy.copyId;
            cs.heroIds.AddRange(GetCurList());
            NetManager.instance.SendHttp(10028, cs, BeginBattleDone, true);
        }

        private void BeginBattleDone(Packet packet, bool result)
        {
            // On a failed reply nothing changes and the page stays open. On success the seeds and
            // copy are stored before UIToBattle() is called.
            if (result)
            {
                SCBeginBattle sc = (SCBeginBattle)packet.Pro;
                StaticData.battleSeed = sc.seed;
                StaticData.seed = sc.battleRandomSeed;
                StaticData.randomSeed = sc.displayRandomSeed;
                StaticData.currLevelData.SetCopyData(copy);
                StaticData.PrepairPlayerHeros(GetCurList());
                ManagerController.instance.UIToBattle();
            }
        }

        /// <summary>
        /// Sweeps the copy count times.
        /// </summary>
        public void Sweep(int count)
        {
            OpenPage("SweepControl", SweepControl.GetOptions(copy.copyId, count));
        }
    }
}
