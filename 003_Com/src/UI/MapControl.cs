using UnityEngine;

namespace UI
{
    /// <summary>
    /// One chapter map of the stage map page: one button per copy of the chapter, in the chapter's
    /// order, each named by its copy id. Clicking an open copy opens the battle-before page.
    /// </summary>
    public class MapControl : MonoBehaviour
    {
        public GameObject[] copyPoints;
        public GameObject pointer;

        private ChapterData chapter;
        private SelectMap selectMap;

        /// <summary>
        /// Unopened copies and buttons past the chapter's copies are hidden.
        /// </summary>
        public void Refresh(ChapterData data)
        {
            chapter = data;
            int i = 0;
            foreach (CopyData copy in data.copys)
            {
                if (i >= copyPoints.Length)
                {
                    break;
                }
                GameObject point = copyPoints[i];
                point.name = copy.copyId.ToString();
                point.SetActive(copy.state != SubCopyType.NORMAL_COPY_UNOPEN && copy.state != SubCopyType.ELITE_COPY_UNOPEN);
                UIEventListener.Get(point).onClick = OnClickCopy;
                i++;
            }
            for (; i < copyPoints.Length; i++)
            {
                copyPoints[i].SetActive(false);
            }
        }

        public void InitLogic(SelectMap map)
        {
            selectMap = map;
        }

        /// <summary>
        /// Puts the pointer on the button of the copy; it is hidden when the copy is not shown on
        /// this map.
        /// </summary>
        public void PointToCopy(int copyId)
        {
            pointer.SetActive(false);
            foreach (GameObject point in copyPoints)
            {
                if (point.activeSelf && point.name == copyId.ToString())
                {
                    pointer.transform.localPosition = point.transform.localPosition;
                    pointer.SetActive(true);
                    break;
                }
            }
        }

        private void OnClickCopy(GameObject go)
        {
            selectMap.OpenBattleBefore(chapter.chapterId, int.Parse(go.name));
        }
    }
}
