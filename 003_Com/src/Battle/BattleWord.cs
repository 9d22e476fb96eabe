/*
 * Plays a one-off word animation with a given texture and clears it when AnimationOver is called.
 */
using UnityEngine;

namespace Battle
{
	public class BattleWord : UnityEngine.MonoBehaviour
	{
		public UITexture anim;
		
		public BattleWord() : base() {}

		public void ShowWord(Texture2D word)
		{
			// While a word is still showing, new words are dropped rather than queued;
			// AnimationOver makes the object available again.
			if (this.gameObject.activeSelf)
			{
				return;
			}

			this.anim.mainTexture = word;
			this.anim.MakePixelPerfect();
			
			this.gameObject.SetActive(true);
			this.gameObject.animation.Play();
		}
		
		public void AnimationOver()
		{
			this.gameObject.SetActive(false);
			this.anim.mainTexture = null;
		}
	}
}
