/*
 * Share dialog that fades and scales in on Open and reverses both tweens on close. The two share
 * buttons only write a debug log line.
 */
using UnityEngine;

namespace UI
{
    public class PvpSharedDialog : MonoBehaviour
    {
        public TweenAlpha alphaTween;
        public TweenScale scaleTween;

        public void OnClosePvpShared()
        {
            alphaTween.PlayReverse();
            scaleTween.PlayReverse();
        }

        public void Open()
        {
            alphaTween.PlayForward();
            scaleTween.PlayForward();
        }

        public void OnClickSharedToUnion()
        {
            Debug.Log("分享到公会聊天");
        }

        public void OnClickSharedToWorld()
        {
            Debug.Log("分享到世界聊天");
        }
    }
}
