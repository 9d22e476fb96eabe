/*
 * Static wrappers over native iOS functions bound with DllImport("__Internal"), which resolves
 * them in the app's own binary. Init, Login and Logout each log a line, call one native function
 * and log again. goUserCenter calls its native function without logging. generateOrder pulls order
 * fields out of a string dictionary, parses the time, price and count, and hands them to the
 * native pay call.
 */
using System.Collections.Generic;
using UnityEngine;

public class SDK_Object
{
	
	[System.Runtime.InteropServices.DllImport ("__Internal")]
	private static extern void IosInit (string appleID);
			
	[System.Runtime.InteropServices.DllImport ("__Internal")]
	private static extern void IosLogin ();

	[System.Runtime.InteropServices.DllImport ("__Internal")]
	private static extern void IosLogout();
	
	[System.Runtime.InteropServices.DllImport ("__Internal")]
	private static extern void pePay (double time, string order, double productPrice, string productID, string productName, int productCount, string playerID, string playerName, string zoneID, string platformUID);
	
	[System.Runtime.InteropServices.DllImport ("__Internal")]
	private static extern void IosOpenLogin ();
	
	[System.Runtime.InteropServices.DllImport ("__Internal")]
	private static extern void IosGoUserCenter ();
				
 	public static void Init (string userID,string channelCode)
    {
		Debug.Log("SDK_Object Init enter");
		// The userID argument is passed to the native side as its appleID parameter.
		IosInit(userID);	
		Debug.Log("SDK_Object Init leave");
    }

 	public static void Login ()
    {
		Debug.Log ("SDK_Object login enter");
		
		IosLogin ();
		
		Debug.Log ("SDK_Object login leave");
    }
	
	public static void Logout()
	{
		Debug.Log ( "SDK_Object logout enter");

		IosLogout ();
		
		Debug.Log ( "SDK_Object Logout leave");
	}
	
	public static void generateOrder (Dictionary<string, string> ordermData)
    {
		
		// Each lookup throws KeyNotFoundException if its key is absent, so a missing field stops
		// the order before pePay runs.
		string zoneID = ordermData ["zoneID"]; //大区ID
		string zoneName = ordermData ["zoneName"]; //大区名称
		string platformUID = ordermData ["platformUID"];  //账户名
		string playerID = ordermData ["playerID"]; //玩家ID
		string playerName = ordermData ["playerName"]; //玩家名
		string playerLevel = ordermData ["playerLevel"]; //玩家等级
		string playerVIP = ordermData ["playerVIP"]; //玩家的VIP等级
		string Time = ordermData ["Time"]; //时间
		string order = ordermData ["order"]; //订单号
		string productID = ordermData ["productID"]; //商品ID
		string productName = ordermData ["productName"]; //商品名
		string productPrice = ordermData ["productPrice"]; //商品价格
		string productCount = ordermData ["productCount"]; //商品数量
		string notifyUrl = ordermData ["notifyUrl"]; //回调URL
		string extra = ordermData ["extra"]; //网游自定义参数
		// double.Parse and int.Parse follow the current culture and throw on text they cannot
		// read. For example, a productCount of "2" becomes 2, and a productPrice of "6.5" becomes
		// 6.5 where '.' is the decimal mark.
		pePay (double.Parse (Time), order, double.Parse (productPrice), productID, productName, int.Parse (productCount), playerID, playerName, zoneID, platformUID);
    }
	
	
	public static void goUserCenter()
	{
		IosGoUserCenter ();
	}
}
