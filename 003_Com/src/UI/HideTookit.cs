/*
 * Hide moves the object to a far-away point and deactivates it; Show restores the stored position
 * and reactivates it.
 */
using UnityEngine;

namespace UI
{
	public class HideTookit : MonoBehaviour,IHidable
	{
		public Vector3 position = Vector3.zero;
		public virtual void Hide ()
		{
			this.transform.localPosition = new Vector3 (-10000, 10000, 10000);
			this.gameObject.SetActive (false);
		}
		
		public virtual void Show ()
		{			
			this.transform.localPosition = position;
			this.gameObject.SetActive (true);
		}
	}
}
