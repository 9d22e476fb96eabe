// Stand-in for the platform SDK (sign-in, payment, push) that SDKTools calls: nobody is signed in
// and nothing is paid. A sign-in request is answered as failed, a restart closes the program, and
// every other call goes unanswered.
using UnityEngine;

public static class SDKPlatform
{
	public static void Call(string method, object[] args)
	{
		if (method == "login")
		{
			SDKTools.loginFialed(string.Empty);
		}
		else if (method == "restart")
		{
			Application.Quit();
		}
	}
}
