// Stand-in for the platform SDK (sign-in, payment, push) that SDKTools calls: nobody is signed in
// and nothing is paid. A sign-in request is answered as failed, a payment as failed through the
// callback the client listens on (orderFailed, sent to "UI Root"), a restart closes the program, and
// every other call goes unanswered. The calls it was handed are kept in calls and logged.
using System.Collections.Generic;
using UnityEngine;

public static class SDKPlatform
{
	// The object the client names to the platform for its answers (LoginSdkInit).
	const string CallbackObject = "UI Root";

	public static readonly List<KeyValuePair<string, object[]>> calls = new List<KeyValuePair<string, object[]>>();

	public static void Call(string method, object[] args)
	{
		calls.Add(new KeyValuePair<string, object[]>(method, args));
		Debug.Log("SDKPlatform." + method + "(" + string.Join(", ", args) + ")");
		if (method == "login")
		{
			SDKTools.loginFialed(string.Empty);
		}
		else if (method == "pay")
		{
			GameObject.Find(CallbackObject).SendMessage("orderFailed", string.Empty, SendMessageOptions.DontRequireReceiver);
		}
		else if (method == "restart")
		{
			Application.Quit();
		}
	}
}
