using UnityEngine;

namespace UI
{
    /// <summary>
    /// The objects of a page that the tutorial points at, wired in the page's prefab.
    /// </summary>
    public class GuideTargets : MonoBehaviour
    {
        public GameObject[] gameobjs;
    }
}
