using UnityEngine;

namespace UI
{
    /// <summary>
    /// The copy a battle mail is about.
    /// </summary>
    public class CopyItem : MonoBehaviour
    {
    }
}
