/*
 * Animates a Page dialog open and closed with tweens that already sit on its GameObject. On open
 * it configures scale, alpha, position and rotation tweens, all with duration alphaTime and delay
 * scaleTime. On close it plays all four in reverse and destroys the object once the reverse scale
 * ends. DoClose uses the tween references cached by DoOpen, so a dialog must be opened before it
 * is closed.
 */
using UnityEngine;

namespace UI
{
    public class Dialog : Page
    {
        public Vector2 sourceScale;
        public Vector2 destScale;
        public float scaleTime;
        public UnityEngine.AnimationCurve curve = new UnityEngine.AnimationCurve();
        public Vector2 destPos;
        public Vector3 rotation;
        public float alphaFrom;
        public float alphaTime=0.8f;
        public float alphaTo = 1f;
        private TweenScale scale;
        private TweenAlpha alpha;
        private TweenPosition posTween;
        private TweenRotation posRotation;

        override protected void DoOpen()
        {
            base.DoOpen();
            // Zeroing the scale keeps the dialog invisible while the tweens wait out the scaleTime
            // delay.
            gameObject.transform.localScale = gameObject.transform.localScale * 0;
            scale = gameObject.GetComponent<TweenScale>();
            scale.from = new Vector3(sourceScale.x, sourceScale.y, 1);
            scale.to = new Vector3(destScale.x,destScale.y, 1);
            scale.duration = alphaTime;
            scale.delay = scaleTime;
            scale.animationCurve = this.curve;
            alpha = gameObject.GetComponent<TweenAlpha>();
            alpha.@from = alphaFrom;
            alpha.to = alphaTo;
            alpha.duration = alphaTime;
            alpha.delay = scaleTime; 

            posTween = this.gameObject.GetComponent<TweenPosition>();
            posTween.from = new Vector3(0,0);
            posTween.to = new Vector3(destPos.x, destPos.y);
            posTween.duration = alphaTime;
            posTween.delay = scaleTime;

            posRotation = this.gameObject.GetComponent<TweenRotation>();
            posRotation.from = rotation;
            posRotation.to = new Vector3(0, 0, 0);
            posRotation.duration = alphaTime;
            posRotation.delay = scaleTime;

            // Only the rotation tween is started here; the scale, alpha and position tweens are
            // configured in this method but not played.
            posRotation.PlayForward();

            scale.SetOnFinished(OnOpened);
        }

        override protected void DoClose()
        {
            base.DoClose();
            alpha.PlayReverse();
            scale.PlayReverse();
            posTween.PlayReverse();
            posRotation.PlayReverse();
            // Hooking OnFinishClose to the scale tween makes the destroy wait for the reverse
            // scale to end.
            scale.SetOnFinished(OnFinishClose);

        }

        public void OnOpened()
        {
        }

        public void OnFinishClose()
        {
            Destroy(gameObject,0.01f);
        }
    }
}
