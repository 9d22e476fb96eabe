/*
 * Drives a guide overlay made of four hole objects framed around a rectangle, a target highlight,
 * an arrow and the shared GuideManager word object. ShowForceWithWord places everything around a
 * given rect, ShowFullForce collapses the holes to the origin under the PageManager, and
 * ShowWithWord shows only the target and the text. Both force methods disable the UIScrollView
 * while it is active, and Hide is the call that re-enables it.
 */
using UnityEngine;

namespace UI
{
    public class CoverSprites : MonoBehaviour
    {
        public GameObject LeftHole;
        public GameObject RightHole;
        public GameObject BottomHole;
        public GameObject TopHole;
        /// <summary>
        /// Holds the rectangle last laid out: ShowFullForce zeroes it and ShowForceWithWord copies
        /// it from its rect argument.
        /// </summary>
        public float xPos;
        public float yPos;
        public float width;
        public float height;
        public GameObject TargetObject;
        public GameObject Arrow;
        public GameObject ScrollView;

        public CoverSprites()
        {
        }

        public void ShowTarget(Vector3 pos)
        {
            TargetObject.transform.localScale = UnityEngine.Vector3.one;
            TargetObject.transform.localPosition = pos;
            TargetObject.SetActive(true);
        }

        public void HideTarget()
        {
            TargetObject.SetActive(false);
        }

        /// <summary>
        /// Re-enables the UIScrollView unconditionally, so ScrollView must carry that component
        /// even if the show call left it alone.
        /// </summary>
        public void Hide()
        {
            gameObject.SetActive(false);
            ScrollView.GetComponent<UIScrollView>().enabled = true;
        }

        public void ShowWithWord(Vector3 display_area_pos, string text, Vector3 word_pos, bool bArrowRight, bool bFade)
        {
            gameObject.SetActive(false);
            // Turning the object off and then on reruns OnDisable and OnEnable on it and its
            // active children.
            gameObject.SetActive(true);

            LeftHole.SetActive(false);
            RightHole.SetActive(false);
            BottomHole.SetActive(false);
            TopHole.SetActive(false);
            Arrow.SetActive(false);
            ShowTarget(display_area_pos);
            // Only an exactly empty string hides the word; any other text shows it.
            if (text == string.Empty)
                GuideManager.Instance.WordObj.SetActive(false);
            else
            {
                GuideManager.Instance.WordObj.SetActive(true);
                GuideManager.Instance.WordObj.GetComponent<GuideWord>().Show(text, bArrowRight, word_pos);       
                GuideManager.Instance.WordObj.transform.localPosition = word_pos;

                // The fade restarts from the tween's start value on each call.
                if (bFade)
                {
                    GuideManager.Instance.WordObj.GetComponent<TweenAlpha>().ResetToBeginning();
                    GuideManager.Instance.WordObj.GetComponent<TweenAlpha>().PlayForward();
                }
            }
        }

        public void ShowFullForce()
        {
            xPos = 0;
            yPos = 0;
            width = 0;
            height = 0;

            // With everything zeroed, the holes sit half a unit off the origin: left (0.5,0),
            // right (0,-0.5), bottom (0,0.5), top (-0.5,0).
            LeftHole.transform.localPosition = new Vector3(xPos + width + 0.5f, yPos, 0);
            RightHole.transform.localPosition = new Vector3(xPos + width, yPos - height - 0.5f, 0);
            BottomHole.transform.localPosition = new Vector3(xPos, yPos + 0.5f, 0);
            TopHole.transform.localPosition = new Vector3(xPos - 0.5f, yPos - height, 0);

            gameObject.transform.parent = PageManager.GetInstance().transform;
            gameObject.transform.localPosition = UnityEngine.Vector3.zero;
            gameObject.transform.localScale = UnityEngine.Vector3.one;

            gameObject.SetActive(false);
            gameObject.SetActive(true);

            HideTarget();
            GuideManager.Instance.WordObj.SetActive(false);
            // The holes are cycled off and then on so their enable callbacks fire again even if
            // they are already active.
            LeftHole.SetActive(false);
            RightHole.SetActive(false);
            BottomHole.SetActive(false);
            TopHole.SetActive(false);
            LeftHole.SetActive(true);
            RightHole.SetActive(true);
            BottomHole.SetActive(true);
            TopHole.SetActive(true);
            Arrow.SetActive(false);

            if (ScrollView.activeSelf)
            {
                ScrollView.GetComponent<UIScrollView>().enabled = false;
            }
        }

        public void ShowForceWithWord(Transform parent, bool scrollview, Rect rect, string text, Vector3 word_pos, bool bFlipH)
        {
            xPos = rect.x;
            yPos = rect.y;
            width = rect.width;
            height = rect.height;

            // For example, rect x=10, y=20, width=100, height=40 gives left (110,20), right
            // (110,-20), bottom (10,20) and top (10,-20), so the rect extends downward from y.
            LeftHole.transform.localPosition = new Vector3(xPos + width, yPos, 0);
            RightHole.transform.localPosition = new Vector3(xPos + width, yPos - height, 0);
            BottomHole.transform.localPosition = new Vector3(xPos, yPos, 0);
            TopHole.transform.localPosition = new Vector3(xPos, yPos - height, 0);
            // The arrow is sized one unit larger than the rect each way and raised half a unit.
            Arrow.GetComponent<UISprite>().SetDimensions((int)width + 1, (int)height + 1);
            Arrow.transform.localPosition = new Vector3(xPos, yPos + 0.5f, 0);

            // The overlay is placed as a sibling of parent at parent's local position, so the rect
            // is measured from parent's origin.
            gameObject.transform.parent = parent.parent;
            gameObject.transform.localPosition = parent.localPosition;
            gameObject.transform.localScale = UnityEngine.Vector3.one;

            if (!scrollview)
            {
                // Setting transform.parent keeps the world position, so the overlay stays where
                // the sibling placement put it.
                gameObject.transform.parent = PageManager.GetInstance().transform;
            }

            gameObject.SetActive(false);
            gameObject.SetActive(true);

            // Finds the center of the rect from the hole positions; for the example above, x =
            // (110-10)/2+10 = 60 and y = 20+(-20-20)/2 = 0.
            Vector3 pos_0 = new Vector3((LeftHole.transform.localPosition.x - BottomHole.transform.localPosition.x) / 2 + BottomHole.transform.localPosition.x, BottomHole.transform.localPosition.y + (RightHole.transform.localPosition.y - LeftHole.transform.localPosition.y) / 2, 0);

            ShowTarget(pos_0);
            if (text == string.Empty)
                GuideManager.Instance.WordObj.SetActive(false);
            else
            {
                GuideManager.Instance.WordObj.SetActive(true);
                GuideManager.Instance.WordObj.GetComponent<GuideWord>().Show(text, bFlipH, word_pos);
                GuideManager.Instance.WordObj.transform.localPosition = word_pos;        

                GuideManager.Instance.WordObj.GetComponent<TweenAlpha>().ResetToBeginning();
                GuideManager.Instance.WordObj.GetComponent<TweenAlpha>().PlayForward();
            }

            LeftHole.SetActive(false);
            RightHole.SetActive(false);
            BottomHole.SetActive(false);
            TopHole.SetActive(false);
            LeftHole.SetActive(true);
            RightHole.SetActive(true);
            BottomHole.SetActive(true);
            TopHole.SetActive(true);
            Arrow.SetActive(true);

            // Scrolling stays off until Hide runs.
            if (ScrollView.activeSelf)
            {
                ScrollView.GetComponent<UIScrollView>().enabled = false;
            }
        }
    }
}
