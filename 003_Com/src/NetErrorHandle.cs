/*
 * Shows a dialog for a network-layer error: codes i000105 and i000106 get a box whose callback
 * restarts through SDKTools.restart, and any other code gets a generic network-error box.
 */
using UnityEngine;

public class NetErrorHandle
{
#region
    /// <summary>
    /// 处理底层网络库产生的异常，并弹出对应提示
    /// </summary>
    /// <param name="msgErrorCode"></param>
    /// <param name="msg"></param>
    public static void ErrorMessage(string msgErrorCode, string msg)
    {
		if (msgErrorCode.Equals("i000105"))
		{
			BoxManager.CreateOneDelMsgBox(msg, SessionOut);
		}
		else if (msgErrorCode.Equals("i000106"))
		{
			BoxManager.CreateOneDelMsgBox(msg, SessionOut);
		}
		else
		{
			BoxManager.CreateNetError(msg);
		}
    }
	
	private static void SessionOut()
	{
		SDKTools.restart();
	}
#endregion
}
