using UnityEngine;

namespace UI
{
	public class PopupDialog : Dialog
	{
		public UIButton closeBtn;
		
		public GameObject[] tabArray;

		public string message;
	
	    // Use this for initialization
	    private void Start ()
		{		
			// Opens itself on Start with an empty message.
			this.message = string.Empty;
			Open ();
	    }

	    // Update is called once per frame
	    private void Update ()
		{
		}
		
		public void Open ()
		{
			DoOpen ();
		}
		
		private void OnClick ()
		{
			Debug.Log (string.Empty);
			Close ();
		}
	}
}
