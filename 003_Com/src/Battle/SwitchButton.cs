/*
 * Toggles between two objects on click, showing open when on and close when off, then sends the
 * new state as the named message to messageObject.
 */
using UnityEngine;

namespace Battle
{
public class SwitchButton : MonoBehaviour {
	public GameObject open;
	public GameObject close;

	private bool isOpen;
	public GameObject messageObject;
	public string message = "SwitchChange";
	public void OnClick()
	{
		SetState(!isOpen);
		if(messageObject != null)
		{
			messageObject.SendMessage(message, isOpen, SendMessageOptions.DontRequireReceiver);
		}
	}

	/// <summary>
	/// Sets the state without sending the message.
	/// </summary>
	public void SetState (bool b) {
		isOpen = b;
		open.SetActive(b);
		close.SetActive(!b);
	}
}
}
